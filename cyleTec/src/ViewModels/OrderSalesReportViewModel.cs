/*
 * Builds an order and sales report screen from two repository queries: one feeds a chart, the
 * other feeds the table rows, totals and column visibility flags. LoadDataCore is the main path.
 * It fetches chart rows, then table rows, may append summary metrics, and then calls
 * UpdateMetrics, UpdateDimension and UpdateChart in that order before summing totals over Items.
 * Every flag and total setter raises OnPropertyChanged only when the value actually changes, so
 * repeated loads notify bindings only for real differences. UpdateChart rebuilds Chart.Series from
 * ChartItems, ChartMetric, ChannelFilter and ShowDataOnDifferentSeries, splitting rows into up to
 * three channel series when all channels are shown on separate series. Navigating to the view
 * applies the default view, loads data and switches to view 0; selecting a row opens a detail
 * dialog for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;
using cyleTec.Utility;

namespace cyleTec.ViewModels
{
    public class OrderSalesReportViewModel : ReportViewModelBase<OrderSalesReportItem>
    {
        /// <summary>
        /// Backing fields for the three totals, written at the end of LoadDataCore from the table
        /// rows (Items), not from the chart rows.
        /// </summary>
        decimal _totalOrder = 0;
        decimal _totalSales = 0;
        decimal _totalGrossSales = 0;
        /// <summary>
        /// Column visibility flags, all false until the first load. Discount, refund, net sales,
        /// additional charges, taxes, shipping, rounding, customer, promotion and item quantities
        /// are set by UpdateMetrics; the remaining eleven are set by UpdateDimension.
        /// </summary>
        bool _discountVisible = false;
        bool _refundVisible = false;
        bool _netSalesVisible = false;
        bool _additionalChargesVisible = false;
        bool _taxesVisible = false;
        bool _shippingVisible = false;
        bool _roundingVisible = false;
        bool _customerVisible = false;
        bool _promotionVisible = false;
        bool _channelVisible = false;
        bool _outletVisible = false;
        bool _registerVisible = false;
        bool _paymentStatusVisible = false;
        bool _userVisible = false;
        bool _fulfillmentStatusVisible = false;
        bool _statusVisible = false;
        bool _customerNameVisible = false;
        bool _customerCityVisible = false;
        bool _customerCountryVisible = false;
        bool _customerStateVisible = false;
        bool _itemQuantitiesVisible = false;

        /// <summary>
        /// The setter stores the value and calls OnPropertyChanged only when it differs, so
        /// assigning an equal total after a reload raises no notification; every property below
        /// follows the same pattern.
        /// </summary>
        public decimal TotalOrder
        {
            get
            {
                return _totalOrder;
            }
            set
            {
                if (_totalOrder != value)
                {
                    _totalOrder = value;
                    // The string literal is the property name and is not derived from the member,
                    // so renaming the property means changing this literal too or the binding
                    // stops updating.
                    OnPropertyChanged("TotalOrder");
                }
            }
        }

        public decimal TotalSales
        {
            get
            {
                return _totalSales;
            }
            set
            {
                if (_totalSales != value)
                {
                    _totalSales = value;
                    OnPropertyChanged("TotalSales");
                }
            }
        }

        public decimal TotalGrossSales
        {
            get
            {
                return _totalGrossSales;
            }
            set
            {
                if (_totalGrossSales != value)
                {
                    _totalGrossSales = value;
                    OnPropertyChanged("TotalGrossSales");
                }
            }
        }

        /// <summary>
        /// Set only inside UpdateDimension's non-empty branch; when Dimensions is empty this flag
        /// and the other ten dimension flags keep their previous values.
        /// </summary>
        public bool CustomerCityVisible
        {
            get
            {
                return _customerCityVisible;
            }
            set
            {
                if (_customerCityVisible != value)
                {
                    _customerCityVisible = value;
                    OnPropertyChanged("CustomerCityVisible");
                }
            }
        }

        public bool CustomerCountryVisible
        {
            get
            {
                return _customerCountryVisible;
            }
            set
            {
                if (_customerCountryVisible != value)
                {
                    _customerCountryVisible = value;
                    OnPropertyChanged("CustomerCountryVisible");
                }
            }
        }

        public bool CustomerStateVisible
        {
            get
            {
                return _customerStateVisible;
            }
            set
            {
                if (_customerStateVisible != value)
                {
                    _customerStateVisible = value;
                    OnPropertyChanged("CustomerStateVisible");
                }
            }
        }

        public bool StatusVisible
        {
            get
            {
                return _statusVisible;
            }
            set
            {
                if (_statusVisible != value)
                {
                    _statusVisible = value;
                    OnPropertyChanged("StatusVisible");
                }
            }
        }

        public bool CustomerNameVisible
        {
            get
            {
                return _customerNameVisible;
            }
            set
            {
                if (_customerNameVisible != value)
                {
                    _customerNameVisible = value;
                    OnPropertyChanged("CustomerNameVisible");
                }
            }
        }

        public bool UserVisible
        {
            get
            {
                return _userVisible;
            }
            set
            {
                if (_userVisible != value)
                {
                    _userVisible = value;
                    OnPropertyChanged("UserVisible");
                }
            }
        }

        public bool FulfillmentStatusVisible
        {
            get
            {
                return _fulfillmentStatusVisible;
            }
            set
            {
                if (_fulfillmentStatusVisible != value)
                {
                    _fulfillmentStatusVisible = value;
                    OnPropertyChanged("FulfillmentStatusVisible");
                }
            }
        }

        public bool RegisterVisible
        {
            get
            {
                return _registerVisible;
            }
            set
            {
                if (_registerVisible != value)
                {
                    _registerVisible = value;
                    OnPropertyChanged("RegisterVisible");
                }
            }
        }

        public bool PaymentStatusVisible
        {
            get
            {
                return _paymentStatusVisible;
            }
            set
            {
                if (_paymentStatusVisible != value)
                {
                    _paymentStatusVisible = value;
                    OnPropertyChanged("PaymentStatusVisible");
                }
            }
        }

        public bool ChannelVisible
        {
            get
            {
                return _channelVisible;
            }
            set
            {
                if (_channelVisible != value)
                {
                    _channelVisible = value;
                    OnPropertyChanged("ChannelVisible");
                }
            }
        }

        public bool OutletVisible
        {
            get
            {
                return _outletVisible;
            }
            set
            {
                if (_outletVisible != value)
                {
                    _outletVisible = value;
                    OnPropertyChanged("OutletVisible");
                }
            }
        }

        /// <summary>
        /// Turned on either by the SalesByPromotion report type or by a "MetricPromotions" metric,
        /// unlike most metric flags which depend on Metrics alone.
        /// </summary>
        public bool PromotionVisible
        {
            get
            {
                return _promotionVisible;
            }
            set
            {
                if (_promotionVisible != value)
                {
                    _promotionVisible = value;
                    OnPropertyChanged("PromotionVisible");
                }
            }
        }

        /// <summary>
        /// Also turned on by the SalesByDiscount report type even when no discount metric is
        /// selected.
        /// </summary>
        public bool DiscountVisible
        {
            get
            {
                return _discountVisible;
            }
            set
            {
                if (_discountVisible != value)
                {
                    _discountVisible = value;
                    OnPropertyChanged("DiscountVisible");
                }
            }
        }

        public bool RefundVisible
        {
            get
            {
                return _refundVisible;
            }
            set
            {
                if (_refundVisible != value)
                {
                    _refundVisible = value;
                    OnPropertyChanged("RefundVisible");
                }
            }
        }

        public bool NetSalesVisible
        {
            get
            {
                return _netSalesVisible;
            }
            set
            {
                if (_netSalesVisible != value)
                {
                    _netSalesVisible = value;
                    OnPropertyChanged("NetSalesVisible");
                }
            }
        }

        public bool AdditionalChargesVisible
        {
            get
            {
                return _additionalChargesVisible;
            }
            set
            {
                if (_additionalChargesVisible != value)
                {
                    _additionalChargesVisible = value;
                    OnPropertyChanged("AdditionalChargesVisible");
                }
            }
        }

        public bool TaxesVisible
        {
            get
            {
                return _taxesVisible;
            }
            set
            {
                if (_taxesVisible != value)
                {
                    _taxesVisible = value;
                    OnPropertyChanged("TaxesVisible");
                }
            }
        }

        public bool ShippingVisible
        {
            get
            {
                return _shippingVisible;
            }
            set
            {
                if (_shippingVisible != value)
                {
                    _shippingVisible = value;
                    OnPropertyChanged("ShippingVisible");
                }
            }
        }

        public bool RoundingVisible
        {
            get
            {
                return _roundingVisible;
            }
            set
            {
                if (_roundingVisible != value)
                {
                    _roundingVisible = value;
                    OnPropertyChanged("RoundingVisible");
                }
            }
        }

        public bool CustomerVisible
        {
            get
            {
                return _customerVisible;
            }
            set
            {
                if (_customerVisible != value)
                {
                    _customerVisible = value;
                    OnPropertyChanged("CustomerVisible");
                }
            }
        }

        public bool ItemQuantitiesVisible
        {
            get
            {
                return _itemQuantitiesVisible;
            }
            set
            {
                if (_itemQuantitiesVisible != value)
                {
                    _itemQuantitiesVisible = value;
                    OnPropertyChanged("ItemQuantitiesVisible");
                }
            }
        }

        /// <summary>
        /// Starts as a monthly sales report charting gross sales; the metric value
        /// "MetricGrossSales" contains "GrossSales", so UpdateChart's first branch chooses
        /// GrossSales for both ranking and plotted values.
        /// </summary>
        public OrderSalesReportViewModel()
            : base()
        {
            ReportType = ReportTypeDisplay.SalesByMonth;
            ChartMetric = new MetricItem { Name = "Gross Sales", Value = "MetricGrossSales" };
            Title = "Sales Report";
        }

        /// <summary>
        /// Rewrites every metric flag on each call: a flag is true when at least one MetricItem in
        /// Metrics has exactly the matching Value key, and false otherwise. It runs after
        /// LoadDataCore appends the summary metrics, so those columns show on a summary report.
        /// </summary>
        protected override void UpdateMetrics()
        {
            if (this.Metrics.Any())
                MetricVisible = true;

            else
                MetricVisible = false;

            // When this holds, MetricVisible is forced to true even if Metrics is empty; for
            // example a SalesByPromotion report with no metrics selected ends with MetricVisible
            // and PromotionVisible both true.
            if (ReportType == ReportTypeDisplay.SalesByPromotion
                || this.Metrics.Where(o => o.Value == "MetricPromotions").FirstOrDefault() != null)
            {
                PromotionVisible = true;
                MetricVisible = true;
            }
            else
            {
                PromotionVisible = false;
            }

            // The discount flag combines a metric key and a report type, like the promotion flag,
            // but leaves MetricVisible as set above.
            if (this.Metrics.Where(o => o.Value == "MetricDiscounts").FirstOrDefault() != null || ReportType == ReportTypeDisplay.SalesByDiscount)
                DiscountVisible = true;

            else
                DiscountVisible = false;

            if (this.Metrics.Where(o => o.Value == "MetricRefunds").FirstOrDefault() != null)
                RefundVisible = true;

            else
                RefundVisible = false;

            if (this.Metrics.Where(o => o.Value == "MetricNetSales").FirstOrDefault() != null)
                NetSalesVisible = true;

            else
                NetSalesVisible = false;

            if (this.Metrics.Where(o => o.Value == "MetricAdditionalCharges").FirstOrDefault() != null)
                AdditionalChargesVisible = true;

            else
                AdditionalChargesVisible = false;

            if (this.Metrics.Where(o => o.Value == "MetricTaxes").FirstOrDefault() != null)
                TaxesVisible = true;

            else
                TaxesVisible = false;

            // The key is the plural "MetricShippings", the same string LoadDataCore appends for
            // summary reports; changing one without the other would leave the shipping column
            // hidden.
            if (this.Metrics.Where(o => o.Value == "MetricShippings").FirstOrDefault() != null)
                ShippingVisible = true;

            else
                ShippingVisible = false;

            if (this.Metrics.Where(o => o.Value == "MetricRoundings").FirstOrDefault() != null)
                RoundingVisible = true;

            else
                RoundingVisible = false;

            if (this.Metrics.Where(o => o.Value == "MetricCustomers").FirstOrDefault() != null)
                CustomerVisible = true;

            else
                CustomerVisible = false;

            // Item quantities are never appended by the summary step, so this flag depends only on
            // what the user put in Metrics.
            if (this.Metrics.Where(o => o.Value == "MetricItemQuantities").FirstOrDefault() != null)
                ItemQuantitiesVisible = true;

            else
                ItemQuantitiesVisible = false;
        }

        /// <summary>
        /// Sets DimensionVisible and the per-dimension flags from Dimensions by exact match on each
        /// item's Value, such as "Channel" or "CustomerCity".
        /// </summary>
        private void UpdateDimension()
        {
            // Only a non-empty Dimensions reaches the individual checks; each of the eleven flags
            // there is then rewritten to true or false.
            if (this.Dimensions.Any())
            {
                DimensionVisible = true;

                if (this.Dimensions.Where(o => o.Value == "Channel").FirstOrDefault() != null)
                    ChannelVisible = true;

                else
                    ChannelVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Outlet").FirstOrDefault() != null)
                    OutletVisible = true;

                else
                    OutletVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Register").FirstOrDefault() != null)
                    RegisterVisible = true;

                else
                    RegisterVisible = false;

                if (this.Dimensions.Where(o => o.Value == "PaymentStatus").FirstOrDefault() != null)
                    PaymentStatusVisible = true;

                else
                    PaymentStatusVisible = false;

                if (this.Dimensions.Where(o => o.Value == "User").FirstOrDefault() != null)
                    UserVisible = true;

                else
                    UserVisible = false;

                if (this.Dimensions.Where(o => o.Value == "FulfillmentStatus").FirstOrDefault() != null)
                    FulfillmentStatusVisible = true;

                else
                    FulfillmentStatusVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Status").FirstOrDefault() != null)
                    StatusVisible = true;

                else
                    StatusVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerCity").FirstOrDefault() != null)
                    CustomerCityVisible = true;

                else
                    CustomerCityVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerCountry").FirstOrDefault() != null)
                    CustomerCountryVisible = true;

                else
                    CustomerCountryVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerName").FirstOrDefault() != null)
                    CustomerNameVisible = true;

                else
                    CustomerNameVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerState").FirstOrDefault() != null)
                    CustomerStateVisible = true;

                else
                    CustomerStateVisible = false;
            }

            else
            {
                // Only the overall flag is cleared here; the eleven dimension flags are left as an
                // earlier call set them.
                DimensionVisible = false;
            }
        }

        /// <summary>
        /// The full result of the table query, kept alongside Items, which holds the same rows
        /// copied into a list.
        /// </summary>
        public OrderSalesReportData Data
        {
            get;
            set;
        }

        /// <summary>
        /// Rows from the chart query; UpdateChart replaces this list when it reverses or trims it,
        /// so afterwards it holds what was charted.
        /// </summary>
        public List<OrderSalesReportItem> ChartItems
        {
            get;
            set;
        }

        /// <summary>
        /// Runs two queries with the same report type, channel, date filter and time range,
        /// differing only in the fourth argument: breakdown for the chart, GetDimensions() for the
        /// table. Items and ChartItems must be set before the update calls, and totals come last
        /// because they read Items.
        /// </summary>
        protected override async Task LoadDataCore()
        {
            // Stays empty unless all channels are shown on separate series; then "Channel" is
            // passed, matching UpdateChart, which under the same condition filters rows by their
            // Channel value.
            string breakdown = "";
            if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                breakdown = "Channel";

            // Both queries are awaited one after the other, so the table query starts only after
            // the chart query completes.
            var chartResult = await ConnectionRepository.GetOrderSalesReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, breakdown, StartTime, EndTime);
            ChartItems = chartResult.Items.ToList();

            // Only this second result feeds Data, Items and the totals; the chart never reads it.
            var dataResult = await ConnectionRepository.GetOrderSalesReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);
            Data = dataResult;

            // Items is copied into a new list, so the totals and table reflect the dimension query
            // as of this load.
            Items = dataResult.Items.ToList();

            if (ReportType == ReportTypeDisplay.SalesSummary && Metrics != null)
            {
                // Only when the report type is the sales summary, the seven summary metrics are
                // appended to Metrics on each load, before UpdateMetrics runs so their columns
                // become visible. A metric already present is not added again, so repeated loads
                // on a summary report keep one entry per name.
                if (!Metrics.Any(o => o.Value == "MetricDiscounts")) Metrics.Add(new MetricItem("Discounts", "MetricDiscounts"));
                if (!Metrics.Any(o => o.Value == "MetricRefunds")) Metrics.Add(new MetricItem("Refunds", "MetricRefunds"));
                if (!Metrics.Any(o => o.Value == "MetricAdditionalCharges")) Metrics.Add(new MetricItem("Additional Charges", "MetricAdditionalCharges"));
                if (!Metrics.Any(o => o.Value == "MetricTaxes")) Metrics.Add(new MetricItem("Taxes", "MetricTaxes"));
                if (!Metrics.Any(o => o.Value == "MetricShippings")) Metrics.Add(new MetricItem("Shipping", "MetricShippings"));
                if (!Metrics.Any(o => o.Value == "MetricRoundings")) Metrics.Add(new MetricItem("Rounding", "MetricRoundings"));
                if (!Metrics.Any(o => o.Value == "MetricNetSales")) Metrics.Add(new MetricItem("Net Sales", "MetricNetSales"));
            }

            // UpdateMetrics must follow the summary append above, and UpdateChart needs ChartItems
            // from the first query; reordering these calls would read stale metrics or chart rows.
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();

            // Sums each row into the three totals. For example, rows with Orders 3 and 5,
            // TotalSales 100 and 40 and GrossSales 120 and 50 give 8, 140 and 170; an empty Items
            // gives zero for all three.
            decimal totalOrder = 0;
            decimal totalSales = 0;
            decimal totalGrossSales = 0;

            foreach (var item in Items)
            {
                totalOrder += item.Orders;
                totalSales += item.TotalSales;
                totalGrossSales += item.GrossSales;
            }

            // Assigned through the setters so that bindings are notified only when a total
            // actually changes.
            TotalOrder = totalOrder;
            TotalSales = totalSales;
            TotalGrossSales = totalGrossSales;
        }

        /// <summary>
        /// Does nothing while ChartItems is null. Otherwise it reorders or trims the rows, sets the
        /// axis title and legend, then replaces Chart.Series with newly built series and refreshes
        /// the chart.
        /// </summary>
        protected override void UpdateChart()
        {
            if (ChartItems != null)
            {
                // reversed result for daily chart
                if (ReportType == ReportTypeDisplay.SalesByDay)
                {
                    // Because this is the first branch, daily reports are never trimmed to
                    // MaxChartItem, whatever their row count.
                    ChartItems = ChartItems.Reverse<OrderSalesReportItem>().ToList();
                }

                else if (ChartItems.Count > MaxChartItem)
                {
                    // Keeps the top MaxChartItem rows by the charted field, largest first, chosen
                    // by substring match on ChartMetric.Value. For example, with a limit of 10 and
                    // 25 rows under "MetricGrossSales", the 10 highest GrossSales rows remain. The
                    // order of the checks matters because the match is by substring, and a value
                    // matching no branch leaves all rows untrimmed.
                    if (ChartMetric.Value.Contains("GrossSales"))
                        ChartItems = ChartItems.OrderByDescending(o => o.GrossSales).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Orders"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Orders).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Discount"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Discount).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Refunds"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Refunds).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("NetSales"))
                        ChartItems = ChartItems.OrderByDescending(o => o.NetSales).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("AdditionalCharges"))
                        ChartItems = ChartItems.OrderByDescending(o => o.AdditionalCharges).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Taxes"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Taxes).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Shipping"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Shipping).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Rounding"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Rounding).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("TotalSales"))
                        ChartItems = ChartItems.OrderByDescending(o => o.TotalSales).Take(MaxChartItem).ToList();

                    else if (ChartMetric.Value.Contains("Customer"))
                        ChartItems = ChartItems.OrderByDescending(o => o.Customer).Take(MaxChartItem).ToList();
                }

                // The independent axis title is the metric's display name, "Gross Sales" with the
                // constructor's default.
                Chart.IndependentAxis.Title.Text = ChartMetric.Name;

                // The legend is shown only when rows are split by channel; a single series carries
                // an empty title and needs no legend.
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    Chart.Legend.Visibility = Intersoft.Fensalix.UI.DataVisualization.Visibility.Visible;

                else
                    Chart.Legend.Visibility = Intersoft.Fensalix.UI.DataVisualization.Visibility.Collapsed;

                // separate into different data series
                List<OrderSalesReportItem> items1 = null;
                // The first series holds point-of-sale rows when split, and every row otherwise.
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    items1 = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.PointOfSale.Value).ToList();

                else
                    items1 = ChartItems.ToList();

                // items2 and items3 stay null unless rows are split; the loop tests the same
                // condition before calling Any() on them, so short-circuit evaluation never
                // touches a null list.
                List<OrderSalesReportItem> items2 = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    items2 = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.Online.Value).ToList();

                List<OrderSalesReportItem> items3 = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    items3 = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.SocialMedia.Value).ToList();

                // Existing series are cleared and then replaced as a whole with newSeries, so
                // nothing from the previous load is kept.
                Chart.Series.Clear();

                var newSeries = new ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series>();

                // Position 1 always yields a series, even an empty one. Positions 2 and 3 yield
                // one only when split and non-empty; for example, split rows with only
                // point-of-sale and online channels give two series.
                for (int i = 1; i <= 3; i++)
                {
                    List<OrderSalesReportItem> items = null;

                    if (i == 1)
                        items = items1;

                    else if (i == 2 && ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries && items2.Any())
                        items = items2;

                    else if (i == 3 && ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries && items3.Any())
                        items = items3;

                    if (items != null)
                    {
                        Intersoft.Fensalix.UI.DataVisualization.Series series = null;

                        // A report type with an entry whose SeriesType is "Bar" gets a BarSeries;
                        // a report type with no entry gets a ColumnSeries.
                        if (CharDefinitiontDictionary.ContainsKey(ReportType.Value))
                        {
                            if (CharDefinitiontDictionary[ReportType.Value].SeriesType == "Bar")
                            {
                                series = new Intersoft.Fensalix.UI.DataVisualization.BarSeries();
                            }
                        }

                        else
                        {
                            series = new Intersoft.Fensalix.UI.DataVisualization.ColumnSeries();
                        }

                        if (series != null)
                        {
                            // Points use the same substring chain as the trimming step, so the
                            // ranked field and the plotted field agree. Each point is labelled
                            // with the row's Title, and its decimal value is cast to double.
                            series.Items.Clear();
                            foreach (var o in items)
                            {
                                if (ChartMetric != null)
                                {
                                    if (ChartMetric.Value.Contains("GrossSales"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.GrossSales));

                                    else if (ChartMetric.Value.Contains("Orders"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Orders));

                                    else if (ChartMetric.Value.Contains("Discount"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Discount));

                                    else if (ChartMetric.Value.Contains("Refunds"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Refunds));

                                    else if (ChartMetric.Value.Contains("NetSales"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.NetSales));

                                    else if (ChartMetric.Value.Contains("AdditionalCharges"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.AdditionalCharges));

                                    else if (ChartMetric.Value.Contains("Taxes"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Taxes));

                                    else if (ChartMetric.Value.Contains("Shipping"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Shipping));

                                    else if (ChartMetric.Value.Contains("Rounding"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Rounding));

                                    else if (ChartMetric.Value.Contains("TotalSales"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.TotalSales));

                                    else if (ChartMetric.Value.Contains("Customer"))
                                        series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(o.Title, (double)o.Customer));
                                }
                            }
                        }

                        // A report type whose chart definition is not "Bar" gets no series.
                        if (series == null)
                            continue;
                        series.IsDataLabelVisible = true;

                        // The first series is titled with the point-of-sale name only when split,
                        // otherwise with an empty string; series 2 and 3 take the online and
                        // social media names.
                        if (i == 1)
                        {
                            if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                                series.Title = ReportChannelFilterDisplay.PointOfSale.Name;
                            else
                                series.Title = "";
                        }

                        else if (i == 2)
                            series.Title = ReportChannelFilterDisplay.Online.Name;

                        else if (i == 3)
                            series.Title = ReportChannelFilterDisplay.SocialMedia.Name;

                        newSeries.Add(series);
                    }
                }

                // The new collection is assigned and the chart is refreshed only after all series
                // are built.
                Chart.Series = newSeries;

                Chart.Refresh();
            }
        }

        /// <summary>
        /// This is async void, so callers cannot await it. base.Navigated runs first, then the
        /// default view is applied before data loads.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // Awaited so that the default view's settings are in place before LoadData reads them.
            await ApplyDefaultView(false);

            // LoadData is called without await, so ChangeView(0) runs as soon as that call
            // returns.
            LoadData();
            ChangeView(0);
        }

        /// <summary>
        /// After the base handling, a parameter that is null or not an OrderSalesReportItem does
        /// nothing. Otherwise the row is passed in a NavigationParameter to a "Detail" dialog with
        /// its buttons hidden, and the empty callback ignores the dialog result.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var action = new Action<OrderSalesReportItem>(item =>
            {
                DialogPresenter.Show<OrderSalesReportItemDetailViewModel>(
                        new NavigationParameter(item),
                        new DialogOptions("Detail") { HideButtons = true },
                        dialogResult =>
                        {
                        });
            });

            // The as cast yields null for any other type, which the check below uses to skip
            // showing the dialog.
            var item = (parameter as OrderSalesReportItem);

            if (item != null)
                action(item);
        }
    }
}
