/*
 * Drives a product sales report screen: it loads report rows, sums them into totals, decides which
 * optional columns to show and builds a chart of the rows. When the screen is navigated to, the
 * default view is applied before LoadData is called, and the list view is then selected.
 * LoadDataCore makes two repository calls with the same filters. The first fills ChartItems for
 * the chart. The second fills Data and Items for the list. It then runs UpdateMetrics,
 * UpdateDimension and UpdateChart in that order and sums Items into the totals. The visibility
 * flags and totals raise PropertyChanged only when their value actually changes. Selecting a row
 * opens a detail dialog for it.
 */
using cyleTec.DomainModels.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.DataVisualization;
using System.Threading.Tasks;
using Intersoft.Fensalix.Data;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Report rows are ProductSalesReportItem. Members used here but not declared here, such as
    /// Metrics, Dimensions, Items, Chart, ChannelFilter and ReportType, come from
    /// ReportViewModelBase.
    /// </summary>
    public class ProductSalesReportViewModel : ReportViewModelBase<ProductSalesReportItem>
    {
        /// <summary>
        /// Backing fields for the three totals, recomputed at the end of every LoadDataCore run.
        /// Counts such as orders are held as decimal like gross sales.
        /// </summary>
        private decimal _totalOrder;        
        private decimal _unitSold;
        private decimal _totalGrossSales;
        #region Associated Variables Boolean Properties

        /// <summary>
        /// Column visibility flags. The metric-driven ones are set by UpdateMetrics and the
        /// dimension-driven ones by UpdateDimension. Each backs a property that raises a change
        /// only when the new value differs, so reapplying the same value on each load fires no
        /// event.
        /// </summary>
        private bool _channelVisible;
        private bool _outletVisible;
        private bool _registerVisible;
        private bool _userVisible;
        private bool _fulfillmentStatusVisible;
        private bool _customerNameVisible;
        private bool _customerCityVisible;
        private bool _customerCountryVisible;
        private bool _customerStateVisible;
        private bool _orderTypeVisible;
        private bool _productTypeVisible;
        private bool _variantSkuVisible;
        private bool _variantTitleVisible;
        private bool _priceVisible;
        private bool _vendorVisible;
        private bool _netSalesVisible;
        private bool _unitsRefundedVisible;
        private bool _discountVisible;
        private bool _taxVisible;
        private bool _promotionVisible;

        #endregion

        #region Public Properties

        /// <summary>
        /// Shown when the MetricTaxes metric is selected or the report type is SalesByDiscount; see
        /// UpdateMetrics.
        /// </summary>
        public bool TaxVisible
        {
            get { return _taxVisible; }
            set
            {
                if (_taxVisible != value)
                {
                    _taxVisible = value;
                    OnPropertyChanged("TaxVisible");
                }
            }
        }

        /// <summary>
        /// Shown when MetricPromotions is selected or the report type is SalesByDiscount.
        /// </summary>
        public bool PromotionVisible
        {
            get { return _promotionVisible; }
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
        /// Shown when MetricDiscounts is selected or the report type is SalesByDiscount.
        /// </summary>
        public bool DiscountVisible
        {
            get { return _discountVisible; }
            set
            {
                if (_discountVisible != value)
                {
                    _discountVisible = value;
                    OnPropertyChanged("DiscountVisible");
                }
            }
        }

        /// <summary>
        /// Shown when MetricUnitsRefunded is selected or the report type is SalesByDiscount.
        /// </summary>
        public bool UnitsRefundedVisible
        {
            get { return _unitsRefundedVisible; }
            set
            {
                if (_unitsRefundedVisible != value)
                {
                    _unitsRefundedVisible = value;
                    OnPropertyChanged("UnitsRefundedVisible");
                }
            }
        }

        /// <summary>
        /// Set when any dimension value contains the substring "SKU", not only an exact match.
        /// </summary>
        public bool VariantSkuVisible
        {
            get { return _variantSkuVisible; }
            set
            {
                if (_variantSkuVisible != value)
                {
                    _variantSkuVisible = value;
                    OnPropertyChanged("VariantSkuVisible");
                }
            }
        }

        /// <summary>
        /// Set when any dimension value contains "VariantTitle".
        /// </summary>
        public bool VariantTitleVisible
        {
            get { return _variantTitleVisible; }
            set
            {
                if (_variantTitleVisible != value)
                {
                    _variantTitleVisible = value;
                    OnPropertyChanged("VariantTitleVisible");
                }
            }
        }

        /// <summary>
        /// Set when any dimension value contains "Price" anywhere in it, so a longer value holding
        /// that word also turns it on.
        /// </summary>
        public bool PriceVisible
        {
            get { return _priceVisible; }
            set
            {
                if (_priceVisible != value)
                {
                    _priceVisible = value;
                    OnPropertyChanged("PriceVisible");
                }
            }
        }

        /// <summary>
        /// Set when any dimension value contains "OrderType".
        /// </summary>
        public bool OrderTypeVisible
        {
            get { return _orderTypeVisible; }
            set
            {
                if (_orderTypeVisible != value)
                {
                    _orderTypeVisible = value;
                    OnPropertyChanged("OrderTypeVisible");
                }
            }
        }

        /// <summary>
        /// Set when any dimension value contains "ProductType".
        /// </summary>
        public bool ProductTypeVisible
        {
            get { return _productTypeVisible; }
            set
            {
                if (_productTypeVisible != value)
                {
                    _productTypeVisible = value;
                    OnPropertyChanged("ProductTypeVisible");
                }
            }
        }

        /// <summary>
        /// Set when any dimension value contains "Vendor".
        /// </summary>
        public bool VendorVisible
        {
            get { return _vendorVisible; }
            set
            {
                if (_vendorVisible != value)
                {
                    _vendorVisible = value;
                    OnPropertyChanged("VendorVisible");
                }
            }
        }

        /// <summary>
        /// Shown when MetricNetSales is selected or the report type is SalesByDiscount.
        /// </summary>
        public bool NetSalesVisible
        {
            get { return _netSalesVisible; }
            set
            {
                if (_netSalesVisible != value)
                {
                    _netSalesVisible = value;
                    OnPropertyChanged("NetSalesVisible");
                }
            }
        }

        /// <summary>
        /// Sum of Orders over Items after the second fetch. Chart rows are not included.
        /// </summary>
        public decimal TotalOrder
        {
            get { return _totalOrder; }
            set
            {
                if (_totalOrder != value)
                {
                    _totalOrder = value;
                    OnPropertyChanged("TotalOrder");
                }
            }
        }        

        /// <summary>
        /// Sum of UnitsSold over Items, computed in the same loop as TotalOrder.
        /// </summary>
        public decimal UnitSold
        {
            get { return _unitSold; }
            set
            {
                if (_unitSold != value)
                {
                    _unitSold = value;
                    OnPropertyChanged("UnitSold");
                }
            }
        }        

        /// <summary>
        /// Sum of GrossSales over Items.
        /// </summary>
        public decimal TotalGrossSales
        {
            get { return _totalGrossSales; }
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
        /// Unlike the substring checks, the customer, channel, outlet, register, user and
        /// fulfillment flags need an exact dimension value match.
        /// </summary>
        public bool CustomerCityVisible
        {
            get { return _customerCityVisible; }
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
            get { return _customerCountryVisible; }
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
            get { return _customerStateVisible; }
            set
            {
                if (_customerStateVisible != value)
                {
                    _customerStateVisible = value;
                    OnPropertyChanged("CustomerStateVisible");
                }
            }
        }

        public bool CustomerNameVisible
        {
            get { return _customerNameVisible; }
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
            get { return _userVisible; }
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
            get { return _fulfillmentStatusVisible; }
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
            get { return _registerVisible; }
            set
            {
                if (_registerVisible != value)
                {
                    _registerVisible = value;
                    OnPropertyChanged("RegisterVisible");
                }
            }
        }

        public bool ChannelVisible
        {
            get { return _channelVisible; }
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
            get { return _outletVisible; }
            set
            {
                if (_outletVisible != value)
                {
                    _outletVisible = value;
                    OnPropertyChanged("OutletVisible");
                }
            }
        }

        #endregion

        /// <summary>
        /// Defaults make the report open as gross sales by product. ChartMetric.Value
        /// "MetricGrossSales" contains "GrossSales", so UpdateChart ranks and plots by GrossSales
        /// until the metric is changed.
        /// </summary>
        public ProductSalesReportViewModel()
            : base()
        {
            ReportType = ReportTypeDisplay.GrossSalesbyProduct;
            ChartMetric = new MetricItem { Name = "Gross Sales", Value = "MetricGrossSales" };
            Title = "Product Sales Report";
        }

        /// <summary>
        /// Runs the base update first and then derives flags from the resulting Metrics. Each
        /// column is shown if its metric Value matches exactly or the report type is
        /// SalesByDiscount, which forces all five on. Example: Metrics holds only MetricTaxes on a
        /// GrossSalesbyProduct report, so TaxVisible is true and the other four are false.
        /// </summary>
        protected override void UpdateMetrics()
        {
            base.UpdateMetrics();

            // MetricVisible is tied only to whether any metric is selected at all.
            if (Metrics.Any())
            {
                MetricVisible = true;
            }
            else
            {
                MetricVisible = false;
            }

            // The Where(...).FirstOrDefault() != null pattern is an existence test with the same
            // result as Any with that predicate.
            if (Metrics.Where(o => o.Value == "MetricUnitsRefunded").FirstOrDefault() != null || ReportType == ReportTypeDisplay.SalesByDiscount)
            {
                UnitsRefundedVisible = true;
            }
            else
            {
                UnitsRefundedVisible = false;
            }

            if (Metrics.Where(o => o.Value == "MetricDiscounts").FirstOrDefault() != null || ReportType == ReportTypeDisplay.SalesByDiscount)
            {
                DiscountVisible = true;
            }
            else
            {
                DiscountVisible = false;
            }

            if (Metrics.Where(o => o.Value == "MetricPromotions").FirstOrDefault() != null || ReportType == ReportTypeDisplay.SalesByDiscount)
            {
                PromotionVisible = true;
            }
            else
            {
                PromotionVisible = false;
            }

            if (Metrics.Where(o => o.Value == "MetricTaxes").FirstOrDefault() != null || ReportType == ReportTypeDisplay.SalesByDiscount)
            {
                TaxVisible = true;
            }
            else
            {
                TaxVisible = false;
            }

            if (Metrics.Where(o => o.Value == "MetricNetSales").FirstOrDefault() != null || ReportType == ReportTypeDisplay.SalesByDiscount)
            {
                NetSalesVisible = true;
            }
            else
            {
                NetSalesVisible = false;
            }

        }

        /// <summary>
        /// Called from LoadDataCore after UpdateMetrics. Most dimension flags use substring checks
        /// (Contains), while the channel, outlet, register, user, fulfillment and customer flags
        /// use exact equality, so the two groups react differently to compound dimension values.
        /// </summary>
        private void UpdateDimension()
        {
            // With no dimensions only DimensionVisible is cleared. The individual column flags
            // keep whatever the previous load set.
            if (Dimensions.Any())
            {
                DimensionVisible = true;

                if (Dimensions.Where(o => o.Value.Contains("OrderType")).FirstOrDefault() != null)
                {
                    OrderTypeVisible = true;
                }
                else
                {
                    OrderTypeVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("ProductType")).FirstOrDefault() != null)
                {
                    ProductTypeVisible = true;
                }
                else
                {
                    ProductTypeVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("SKU")).FirstOrDefault() != null)
                {
                    VariantSkuVisible = true;
                }
                else
                {
                    VariantSkuVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("VariantTitle")).FirstOrDefault() != null)
                {
                    VariantTitleVisible = true;
                }
                else
                {
                    VariantTitleVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("Vendor")).FirstOrDefault() != null)
                {
                    VendorVisible = true;
                }
                else
                {
                    VendorVisible = false;
                }

                if (Dimensions.Where(o => o.Value.Contains("Price")).FirstOrDefault() != null)
                {
                    PriceVisible = true;
                }
                else
                {
                    PriceVisible = false;
                }

                // From here on, matching is exact, so a value that merely contains "Channel" does
                // not show this column.
                if (Dimensions.Where(o => o.Value == "Channel").FirstOrDefault() != null)
                {
                    ChannelVisible = true;
                }
                else
                {
                    ChannelVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "Outlet").FirstOrDefault() != null)
                {
                    OutletVisible = true;
                }
                else
                {
                    OutletVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "Register").FirstOrDefault() != null)
                {
                    RegisterVisible = true;
                }
                else
                {
                    RegisterVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "User").FirstOrDefault() != null)
                {
                    UserVisible = true;
                }
                else
                {
                    UserVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "FulfillmentStatus").FirstOrDefault() != null)
                {
                    FulfillmentStatusVisible = true;
                }
                else
                {
                    FulfillmentStatusVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "CustomerCity").FirstOrDefault() != null)
                {
                    CustomerCityVisible = true;
                }
                else
                {
                    CustomerCityVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "CustomerCountry").FirstOrDefault() != null)
                {
                    CustomerCountryVisible = true;
                }
                else
                {
                    CustomerCountryVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "CustomerName").FirstOrDefault() != null)
                {
                    CustomerNameVisible = true;
                }
                else
                {
                    CustomerNameVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "CustomerState").FirstOrDefault() != null)
                {
                    CustomerStateVisible = true;
                }
                else
                {
                    CustomerStateVisible = false;
                }
            }
            else
            {
                DimensionVisible = false;
            }
        }

        #region ChartItems

        /// <summary>
        /// Rebuilds all chart series from ChartItems. If ChartItems is null, the chart is left
        /// untouched.
        /// </summary>
        protected override void UpdateChart()
        {
            if (ChartItems != null)
            {
                // When there are more rows than MaxChartItem, only the top rows by the current
                // metric are kept. GrossSales is tested first, then Orders, then UnitsSold. A
                // metric matching none of them leaves the list untrimmed. Example: 25 rows with a
                // limit of 10 keeps the 10 largest values.
                if (this.ChartItems.Count > MaxChartItem)
                {
                    if (this.ChartMetric.Value.Contains("GrossSales"))
                    {
                        this.ChartItems = this.ChartItems.OrderByDescending(o => o.GrossSales).Take(MaxChartItem).ToList();
                    }
                    else
                        if (this.ChartMetric.Value.Contains("Orders"))
                        {
                            this.ChartItems = this.ChartItems.OrderByDescending(o => o.Orders).Take(MaxChartItem).ToList();
                        }
                        else
                            if (this.ChartMetric.Value.Contains("UnitsSold"))
                            {
                                this.ChartItems = this.ChartItems.OrderByDescending(o => o.UnitsSold).Take(MaxChartItem).ToList();
                            }
                }

                // The independent axis is labelled with the metric's display name, not its Value
                // key.
                this.Chart.IndependentAxis.Title.Text = this.ChartMetric.Name;

                // The legend appears only in split mode, when the channel filter is All and
                // per-channel series are requested. This same condition drives the row split
                // below.
                if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
                {
                    this.Chart.Legend.Visibility = Visibility.Visible;
                }
                else
                {
                    this.Chart.Legend.Visibility = Visibility.Collapsed;
                }

                // In split mode series one gets only PointOfSale rows. Otherwise it gets a copy of
                // every row, so a single series carries all data.
                List<ProductSalesReportItem> _offlineItems = null;
                if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
                {
                    _offlineItems = this.ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.PointOfSale.Value).ToList();
                }
                else
                {
                    _offlineItems = this.ChartItems.ToList();
                }

                // The online and social media lists stay null outside split mode. The loop repeats
                // the split condition before calling Any, and short-circuit && keeps those null
                // lists from being touched.
                List<ProductSalesReportItem> _onlineItems = null;
                if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
                {
                    _onlineItems = this.ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.Online.Value).ToList();
                }

                List<ProductSalesReportItem> _socialMediaItems = null;
                if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
                {
                    _socialMediaItems = this.ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.SocialMedia.Value).ToList();
                }

                // Existing series are cleared, and the collection is then replaced wholesale by
                // the one built below.
                Chart.Series.Clear();
                var _series = new System.Collections.ObjectModel.ObservableCollection<Series>();
                // Pass 1 is the point-of-sale or all-rows series, pass 2 is Online and pass 3 is
                // SocialMedia. A pass whose list is null or empty adds nothing, but pass 1 is
                // always added even when it has no rows.
                for (int i = 1; i <= 3; i++)
                {
                    List<ProductSalesReportItem> currentItem = null;
                    if (i == 1)
                    {
                        currentItem = _offlineItems;
                    }

                    if (i == 2 && this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries && _onlineItems.Any())
                    {
                        currentItem = _onlineItems;
                    }

                    if (i == 3 && this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries && _socialMediaItems.Any())
                    {
                        currentItem = _socialMediaItems;
                    }

                    if (currentItem != null)
                    {
                        Series _serie = null;
                        
                        // The series shape comes from the chart definition for this report type.
                        // "Bar" gives horizontal bars, and any other value or a missing entry
                        // falls back to columns.
                        if (CharDefinitiontDictionary.ContainsKey(ReportType.Value))
                        {
                            if (CharDefinitiontDictionary[ReportType.Value].SeriesType == "Bar")
                            {
                                _serie = new BarSeries();
                            }
                            else
                            {
                                _serie = new ColumnSeries();
                            }
                        }
                        else
                        {
                            _serie = new ColumnSeries();
                        }

                        // _serie is always assigned by the branches above, so this guard always
                        // passes.
                        if (_serie != null)
                        {
                            _serie.Items.Clear();
                            foreach (var item in currentItem)
                            {
                                // Each row becomes one point labelled by its Title. GrossSales is
                                // decimal and is cast to double for the chart. If ChartMetric is
                                // null or matches no known metric, the series is still added with
                                // no points.
                                if (ChartMetric != null)
                                {
                                    if (ChartMetric.Value.Contains("GrossSales"))
                                    {
                                        _serie.Items.Add(new DataPoint(item.Title, (double)item.GrossSales));
                                    }
                                    else
                                        if (ChartMetric.Value.Contains("Orders"))
                                        {
                                            _serie.Items.Add(new DataPoint(item.Title, item.Orders));
                                        }
                                        else
                                            if (ChartMetric.Value.Contains("UnitsSold"))
                                            {
                                                _serie.Items.Add(new DataPoint(item.Title, item.UnitsSold));
                                            }
                                }
                            }
                        }

                        // In split mode series one is named after PointOfSale. Otherwise it is
                        // untitled, since it holds every channel and the legend is hidden.
                        _serie.IsDataLabelVisible = true;
                        if (i == 1)
                        {
                            if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
                            {
                                _serie.Title = ReportChannelFilterDisplay.PointOfSale.Name;
                            }
                            else
                            {
                                _serie.Title = "";
                            }
                        }
                        else
                            if (i == 2)
                            {
                                _serie.Title = ReportChannelFilterDisplay.Online.Name;
                            }
                            else
                                if (i == 3)
                                {
                                    _serie.Title = ReportChannelFilterDisplay.SocialMedia.Name;
                                }

                        _series.Add(_serie);
                    }
                }

                // Assigning the new collection and then calling Refresh makes the chart redraw
                // with the rebuilt series.
                Chart.Series = _series;
                Chart.Refresh();
            }

        }

        #endregion

        #region Properties

        /// <summary>
        /// Data keeps the whole response of the list fetch. ChartItems is filled separately from
        /// the chart fetch and may be trimmed by UpdateChart.
        /// </summary>
        public ProductSalesReportData Data { get; set; }
        public List<ProductSalesReportItem> ChartItems { get; set; }

        #endregion

        #region GetData

        /// <summary>
        /// Issues two sequential requests with identical report type, channel, date and time
        /// filters, differing only in the dimension argument. The first one sizes the chart and the
        /// second one fills the list.
        /// </summary>
        protected override async Task LoadDataCore()
        {
            string chartDimension = "";
            // In split mode the chart fetch is grouped by "Channel", so each row carries the
            // Channel value UpdateChart uses to split series. Otherwise an empty string is passed.
            if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
            {
                chartDimension = "Channel";
            }

            ProductSalesReportData _reportChart = await ConnectionRepository.GetProductSalesReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, chartDimension, StartTime, EndTime);
            this.ChartItems = _reportChart.Items.ToList();

            // The list fetch uses GetDimensions() instead of the chart dimension, so Items can be
            // grouped differently from ChartItems.
            ProductSalesReportData _report = await ConnectionRepository.GetProductSalesReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);
            this.Data = _report;
            this.Items = _report.Items.ToList();

            // The flag updates and chart rebuild run only after both fetches have replaced
            // ChartItems and Items, so they see the current load.
            UpdateMetrics();

            UpdateDimension();

            UpdateChart();

            // Totals are summed over Items. Example: two rows with Orders 3 and 5 and GrossSales
            // 10.50 and 4.25 give TotalOrder 8 and TotalGrossSales 14.75. Assigning through the
            // properties raises a change only when a total differs from before.
            decimal _totalOrder = new decimal(0);
            decimal _unitsSold = new decimal(0);
            decimal _totalGrossSales = new decimal(0);
            foreach (var item in this.Items)
            {
                _totalOrder = _totalOrder + item.Orders;
                _unitsSold = _unitsSold + item.UnitsSold;
                _totalGrossSales = _totalGrossSales + item.GrossSales;
            }

            TotalOrder = _totalOrder;
            UnitSold = _unitsSold;
            TotalGrossSales = _totalGrossSales;
        }

        #endregion
        
        /// <summary>
        /// ApplyDefaultView(false) is awaited so the default filters are in place before LoadData
        /// is called. The list view is selected right after LoadData returns.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            await ApplyDefaultView(false);
            LoadData();

            ChangeView((int)ReportView.List);
        }

        /// <summary>
        /// After the base handling, only a ProductSalesReportItem parameter opens the "Detail"
        /// dialog, with the item wrapped in a NavigationParameter and buttons hidden. The dialog
        /// result is ignored, and a null or other parameter does nothing more.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            ProductSalesReportItem item = parameter as ProductSalesReportItem;

            if (item != null)
            {
                this.DialogPresenter.Show<ProductSalesReportItemDetailViewModel>(new NavigationParameter(item), new DialogOptions("Detail") { HideButtons = true }, (dialogResult) => { });
            }
        }
    }
}
