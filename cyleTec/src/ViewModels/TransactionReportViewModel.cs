/*
 * Drives a transaction report screen: it fetches report rows, decides which table columns are
 * visible, sums totals and draws a daily-trend line chart. LoadDataCore runs the sequence. It
 * makes two repository calls, one for chart rows and one for table rows. It stores both sets, then
 * calls UpdateMetrics, UpdateDimension and UpdateChart in that order, and finally writes the three
 * totals. The visible columns depend on two things: the dimensions the user picked and the
 * ReportType. The chart is drawn only for the transaction list report type, and it can split the
 * points into up to three channel series.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Services;
using Intersoft.Fensalix.UI.Commands;
using Intersoft.Fensalix.UI.DataVisualization;
using cyleTec.DomainModels.Models;
using cyleTec.ViewModels;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels 
{
    /// <summary>
    /// Builds on ReportViewModelBase, which supplies Items, Dimensions, ReportType, ChartMetric and
    /// the filters used here. This class overrides GenerateChart, UpdateChart, LoadDataCore,
    /// Navigated and ExecuteSelect to supply transaction-specific behaviour.
    /// </summary>
    public class TransactionReportViewModel : ReportViewModelBase<TransactionReportItem>
    {

        #region Fields

        /// <summary>
        /// Every flag below follows the same pattern: a private bool starting false and a property
        /// whose setter raises OnPropertyChanged only when the value actually changes. Because of
        /// that, UpdateDimension can re-assign the same value on every load without causing
        /// redundant binding updates.
        /// </summary>
        private bool _statusVisible;

        /// <summary>
        /// Set true in UpdateDimension only when a selected dimension's Value equals "Status"
        /// exactly.
        /// </summary>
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

        private bool _transactionDateHourVisible;

        /// <summary>
        /// True only when a selected dimension's Value equals "TransactionDateHour" exactly.
        /// </summary>
        public bool TransactionDateHourVisible
        {
            get
            {
                return _transactionDateHourVisible;
            }
            set
            {
                if (_transactionDateHourVisible != value)
                {
                    _transactionDateHourVisible = value;
                    OnPropertyChanged("TransactionDateHourVisible");
                }
            }
        }

        private bool _collectionVisible;

        /// <summary>
        /// True only when a dimension's Value is exactly "Collection".
        /// </summary>
        public bool CollectionVisible
        {
            get
            {
                return _collectionVisible;
            }
            set
            {
                if (_collectionVisible != value)
                {
                    _collectionVisible = value;
                    OnPropertyChanged("CollectionVisible");
                }
            }
        }

        private bool _tagVisible;

        /// <summary>
        /// True only when a dimension's Value is exactly "Tag".
        /// </summary>
        public bool TagVisible
        {
            get
            {
                return _tagVisible;
            }
            set
            {
                if (_tagVisible != value)
                {
                    _tagVisible = value;
                    OnPropertyChanged("TagVisible");
                }
            }
        }

        private bool _paymentMethodVisible;

        /// <summary>
        /// True only when a dimension's Value is exactly "PaymentMethod".
        /// </summary>
        public bool PaymentMethodVisible
        {
            get
            {
                return _paymentMethodVisible;
            }
            set
            {
                if (_paymentMethodVisible != value)
                {
                    _paymentMethodVisible = value;
                    OnPropertyChanged("PaymentMethodVisible");
                }
            }
        }

        private bool _totalItemsVisible;

        /// <summary>
        /// True only when a dimension's Value is exactly "TotalItems".
        /// </summary>
        public bool TotalItemsVisible
        {
            get
            {
                return _totalItemsVisible;
            }
            set
            {
                if (_totalItemsVisible != value)
                {
                    _totalItemsVisible = value;
                    OnPropertyChanged("TotalItemsVisible");
                }
            }
        }

        private bool _footerVisible;

        /// <summary>
        /// Driven by ReportType rather than by dimensions. It is true for TransactionList and false
        /// for TransactionDetails and TransactionSummary.
        /// </summary>
        public bool FooterVisible
        {
            get
            {
                return _footerVisible;
            }
            set
            {
                if (_footerVisible != value)
                {
                    _footerVisible = value;
                    OnPropertyChanged("FooterVisible");
                }
            }
        }

        private bool _typeVisible;

        /// <summary>
        /// True only for the TransactionList report type. The other two known report types set it
        /// false.
        /// </summary>
        public bool TypeVisible
        {
            get
            {
                return _typeVisible;
            }
            set
            {
                if (_typeVisible != value)
                {
                    _typeVisible = value;
                    OnPropertyChanged("TypeVisible");
                }
            }
        }

        private bool _transactionDateVisible;

        /// <summary>
        /// True only under TransactionList.
        /// </summary>
        public bool TransactionDateVisible
        {
            get
            {
                return _transactionDateVisible;
            }
            set
            {
                if (_transactionDateVisible != value)
                {
                    _transactionDateVisible = value;
                    OnPropertyChanged("TransactionDateVisible");
                }
            }
        }

        private bool _orderAmountVisible;

        /// <summary>
        /// True under TransactionList and TransactionSummary, false under TransactionDetails.
        /// </summary>
        public bool OrderAmountVisible
        {
            get
            {
                return _orderAmountVisible;
            }
            set
            {
                if (_orderAmountVisible != value)
                {
                    _orderAmountVisible = value;
                    OnPropertyChanged("OrderAmountVisible");
                }
            }
        }

        private bool _transactionsVisible;

        /// <summary>
        /// Follows the same rule as OrderAmountVisible: shown for the list and summary reports,
        /// hidden for details.
        /// </summary>
        public bool TransactionsVisible
        {
            get
            {
                return _transactionsVisible;
            }
            set
            {
                if (_transactionsVisible != value)
                {
                    _transactionsVisible = value;
                    OnPropertyChanged("TransactionsVisible");
                }
            }
        }

        private bool _transactionAmountVisible;

        /// <summary>
        /// UpdateDimension sets this false for each of the three report types it handles.
        /// </summary>
        public bool TransactionAmountVisible
        {
            get
            {
                return _transactionAmountVisible;
            }
            set
            {
                if (_transactionAmountVisible != value)
                {
                    _transactionAmountVisible = value;
                    OnPropertyChanged("TransactionAmountVisible");
                }
            }
        }

        private bool _paidAmountVisible;

        /// <summary>
        /// True only under TransactionSummary and false under TransactionDetails. The
        /// TransactionList branch also assigns it false.
        /// </summary>
        public bool PaidAmountVisible
        {
            get
            {
                return _paidAmountVisible;
            }
            set
            {
                if (_paidAmountVisible != value)
                {
                    _paidAmountVisible = value;
                    OnPropertyChanged("PaidAmountVisible");
                }
            }
        }

        private bool _refundAmountVisible;

        /// <summary>
        /// Assigned false in all three report-type branches of UpdateDimension.
        /// </summary>
        public bool RefundAmountVisible
        {
            get
            {
                return _refundAmountVisible;
            }
            set
            {
                if (_refundAmountVisible != value)
                {
                    _refundAmountVisible = value;
                    OnPropertyChanged("RefundAmountVisible");
                }
            }
        }

        private bool _productTitleVisible;

        /// <summary>
        /// Shown only for TransactionDetails, where the report lists product-level rows.
        /// </summary>
        public bool ProductTitleVisible
        {
            get
            {
                return _productTitleVisible;
            }
            set
            {
                if (_productTitleVisible != value)
                {
                    _productTitleVisible = value;
                    OnPropertyChanged("ProductTitleVisible");
                }
            }
        }

        private bool _orderStatusVisible;

        /// <summary>
        /// Shown only for TransactionDetails.
        /// </summary>
        public bool OrderStatusVisible
        {
            get
            {
                return _orderStatusVisible;
            }
            set
            {
                if (_orderStatusVisible != value)
                {
                    _orderStatusVisible = value;
                    OnPropertyChanged("OrderStatusVisible");
                }
            }
        }

        private bool _basePriceVisible;

        /// <summary>
        /// Shown only for TransactionDetails.
        /// </summary>
        public bool BasePriceVisible
        {
            get
            {
                return _basePriceVisible;
            }
            set
            {
                if (_basePriceVisible != value)
                {
                    _basePriceVisible = value;
                    OnPropertyChanged("BasePriceVisible");
                }
            }
        }

        /// <summary>
        /// Holds the sum of TransactionsAmount across Items, written once at the end of
        /// LoadDataCore. It stays at its previous value until a load finishes.
        /// </summary>
        private decimal _transactionAmount;

        public decimal TotalTransactionAmount
        {
            get
            {
                return _transactionAmount;
            }
            set
            {
                if (_transactionAmount != value)
                {
                    _transactionAmount = value;
                    OnPropertyChanged("TotalTransactionAmount");
                }
            }
        }

        /// <summary>
        /// Holds the sum of OrderAmount across Items, computed in the same loop as the other two
        /// totals.
        /// </summary>
        private decimal _orderAmount;

        public decimal TotalOrderAmount
        {
            get
            {
                return _orderAmount;
            }
            set
            {
                if (_orderAmount != value)
                {
                    _orderAmount = value;
                    OnPropertyChanged("TotalOrderAmount");
                }
            }
        }

        /// <summary>
        /// Holds the sum of the per-row Transactions counts. It is kept as a decimal because the
        /// loop accumulates into a decimal.
        /// </summary>
        private decimal _transaction;

        public decimal TotalTransaction
        {
            get
            {
                return _transaction;
            }
            set
            {
                if (_transaction != value)
                {
                    _transaction = value;
                    OnPropertyChanged("TotalTransaction");
                }
            }
        }

        private bool _variantSkuVisible;

        /// <summary>
        /// Uses a substring test: any dimension whose Value contains "SKU" turns this on.
        /// </summary>
        public bool VariantSkuVisible
        {
            get
            {
                return _variantSkuVisible;
            }
            set
            {
                if (_variantSkuVisible != value)
                {
                    _variantSkuVisible = value;
                    OnPropertyChanged("VariantSkuVisible");
                }
            }
        }

        private bool _variantTitleVisible;

        /// <summary>
        /// Substring test on "VariantTitle", so any dimension value containing that text matches.
        /// </summary>
        public bool VariantTitleVisible
        {
            get
            {
                return _variantTitleVisible;
            }
            set
            {
                if (_variantTitleVisible != value)
                {
                    _variantTitleVisible = value;
                    OnPropertyChanged("VariantTitleVisible");
                }
            }
        }

        private bool _priceVisible;

        /// <summary>
        /// Substring test on "Price". Any dimension value containing those letters, such as one
        /// ending in "Price", makes this column visible.
        /// </summary>
        public bool PriceVisible
        {
            get
            {
                return _priceVisible;
            }
            set
            {
                if (_priceVisible != value)
                {
                    _priceVisible = value;
                    OnPropertyChanged("PriceVisible");
                }
            }
        }

        private bool _productTypeVisible;

        /// <summary>
        /// Substring test on "Type". For example, a dimension value of "ProductType" sets this
        /// true.
        /// </summary>
        public bool ProductTypeVisible
        {
            get
            {
                return _productTypeVisible;
            }
            set
            {
                if (_productTypeVisible != value)
                {
                    _productTypeVisible = value;
                    OnPropertyChanged("ProductTypeVisible");
                }
            }
        }

        private bool _vendorVisible;

        /// <summary>
        /// Substring test on "Vendor".
        /// </summary>
        public bool VendorVisible
        {
            get
            {
                return _vendorVisible;
            }
            set
            {
                if (_vendorVisible != value)
                {
                    _vendorVisible = value;
                    OnPropertyChanged("VendorVisible");
                }
            }
        }

        private bool _customerCityVisible;

        /// <summary>
        /// Exact match on "CustomerCity".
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

        private bool _customerCountryVisible;

        /// <summary>
        /// Exact match on "CustomerCountry".
        /// </summary>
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

        private bool _customerStateVisible;

        /// <summary>
        /// Exact match on "CustomerState".
        /// </summary>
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

        private bool _customerNameVisible;

        /// <summary>
        /// Driven by ReportType: true only for TransactionList.
        /// </summary>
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

        private bool _userVisible;

        /// <summary>
        /// Exact match on "User".
        /// </summary>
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

        private bool _fulfillmentStatusVisible;

        /// <summary>
        /// True only for TransactionDetails.
        /// </summary>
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

        private bool _registerVisible;

        /// <summary>
        /// Exact match on "Register".
        /// </summary>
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

        private bool _channelVisible;

        /// <summary>
        /// Exact match on "Channel".
        /// </summary>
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

        private bool _outletVisible;

        /// <summary>
        /// Exact match on "Outlet". This is not a substring test, so only that exact value counts.
        /// </summary>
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

        #endregion

        /// <summary>
        /// Sets the starting state used before the first load: list report type, transaction-amount
        /// chart metric and window title.
        /// </summary>
        public TransactionReportViewModel()
        {
            // UpdateDimension and UpdateChart both branch on this value. TransactionList is the
            // only type that both draws a chart and shows the footer.
            ReportType = ReportTypeDisplay.TransactionList;
            // UpdateChart copies ChartMetric.Name onto the numeric axis title whenever there are
            // chart items, so this Name is what the user sees there.
            ChartMetric = new MetricItem()
            {
                Name = "Transaction Amount",
                Value = "MetricTransactionAmount"
            };
            Title = "Transaction Report";
        }

        /// <summary>
        /// Recomputes every column-visibility flag from the current Dimensions and ReportType.
        /// LoadDataCore calls it after Items is replaced, so the grid columns match the rows just
        /// fetched.
        /// </summary>
        private void UpdateDimension()
        {
            // With no dimensions selected, only DimensionVisible is cleared. The per-dimension
            // flags keep whatever values the previous load gave them.
            if (Dimensions.Any())
            {
                DimensionVisible = true;
                // The first five checks match by substring, while the checks from "Outlet" onward
                // require exact equality. A dimension value can therefore switch on a
                // substring-matched column even when it is not exactly that name.
                if (this.Dimensions.Where(o => o.Value.Contains("Type")).FirstOrDefault() != null)
                    this.ProductTypeVisible = true;
                else
                    this.ProductTypeVisible = false;

                if (this.Dimensions.Where(o => o.Value.Contains("SKU")).FirstOrDefault() != null)
                    this.VariantSkuVisible = true;
                else
                    this.VariantSkuVisible = false;

                if (this.Dimensions.Where(o => o.Value.Contains("VariantTitle")).FirstOrDefault() != null)
                    this.VariantTitleVisible = true;
                else
                    this.VariantTitleVisible = false;

                if (this.Dimensions.Where(o => o.Value.Contains("Vendor")).FirstOrDefault() != null)
                    this.VendorVisible = true;
                else
                    this.VendorVisible = false;

                if (this.Dimensions.Where(o => o.Value.Contains("Price")).FirstOrDefault() != null)
                    this.PriceVisible = true;
                else
                    this.PriceVisible = false;

                // From here on, each flag is true only if some selected dimension's Value equals
                // the literal exactly.
                if (this.Dimensions.Where(o => o.Value == "Outlet").FirstOrDefault() != null)
                    this.OutletVisible = true;
                else
                    this.OutletVisible = false;

                if (this.Dimensions.Where(o => o.Value == "TransactionDateHour").FirstOrDefault() != null)
                    this.TransactionDateHourVisible = true;
                else
                    this.TransactionDateHourVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Collection").FirstOrDefault() != null)
                    this.CollectionVisible = true;
                else
                    this.CollectionVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Tag").FirstOrDefault() != null)
                    this.TagVisible = true;
                else
                    this.TagVisible = false;

                if (this.Dimensions.Where(o => o.Value == "PaymentMethod").FirstOrDefault() != null)
                    this.PaymentMethodVisible = true;
                else
                    this.PaymentMethodVisible = false;

                if (this.Dimensions.Where(o => o.Value == "TotalItems").FirstOrDefault() != null)
                    this.TotalItemsVisible = true;
                else
                    this.TotalItemsVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Channel").FirstOrDefault() != null)
                    this.ChannelVisible = true;
                else
                    this.ChannelVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Register").FirstOrDefault() != null)
                    this.RegisterVisible = true;
                else
                    this.RegisterVisible = false;

                if (this.Dimensions.Where(o => o.Value == "User").FirstOrDefault() != null)
                    this.UserVisible = true;
                else
                    this.UserVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerCity").FirstOrDefault() != null)
                    this.CustomerCityVisible = true;
                else
                    this.CustomerCityVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerCountry").FirstOrDefault() != null)
                    this.CustomerCountryVisible = true;
                else
                    this.CustomerCountryVisible = false;

                if (this.Dimensions.Where(o => o.Value == "CustomerState").FirstOrDefault() != null)
                    this.CustomerStateVisible = true;
                else
                    this.CustomerStateVisible = false;

                if (this.Dimensions.Where(o => o.Value == "Status").FirstOrDefault() != null)
                    this.StatusVisible = true;
                else
                    this.StatusVisible = false;
            }
            else
            {
                DimensionVisible = false;
            }

            // This block runs regardless of whether dimensions exist. If ReportType is none of the
            // three handled values, the report-specific flags stay as they were.
            if (this.ReportType == ReportTypeDisplay.TransactionDetails)
            {
                // Details view: it hides the aggregate and customer columns and turns on the four
                // product and order columns.
                FooterVisible = false;
                OrderAmountVisible = false;
                TransactionsVisible = false;
                PaidAmountVisible = false;
                RefundAmountVisible = false;
                TypeVisible = false;
                TransactionDateVisible = false;
                CustomerNameVisible = false;
                OrderAmountVisible = false;
                TransactionsVisible = false;
                TransactionAmountVisible = false;
                OrderStatusVisible = true;
                ProductTitleVisible = true;
                FulfillmentStatusVisible = true;
                BasePriceVisible = true;
            }
            else if (this.ReportType == ReportTypeDisplay.TransactionList)
            {
                // List view: it shows the footer, type, date, customer, order amount and
                // transaction count, and hides the product-level and paid/refund columns.
                FooterVisible = true;
                OrderStatusVisible = false;
                ProductTitleVisible = false;
                FulfillmentStatusVisible = false;
                BasePriceVisible = false;
                OrderAmountVisible = false;
                TransactionsVisible = false;
                PaidAmountVisible = false;
                RefundAmountVisible = false;
                TypeVisible = true;
                TransactionDateVisible = true;
                CustomerNameVisible = true;
                OrderAmountVisible = true;
                TransactionsVisible = true;
                TransactionAmountVisible = false;
            }
            else if (this.ReportType == ReportTypeDisplay.TransactionSummary)
            {
                // Summary view: it first clears every report-specific flag.
                FooterVisible = false;
                OrderStatusVisible = false;
                ProductTitleVisible = false;
                FulfillmentStatusVisible = false;
                BasePriceVisible = false;
                TypeVisible = false;
                TransactionDateVisible = false;
                CustomerNameVisible = false;
                OrderAmountVisible = false;
                TransactionsVisible = false;
                TransactionAmountVisible = false;
                RefundAmountVisible = false;

                // These assignments come after the clearing lines, so the final state is that only
                // order amount, transactions and paid amount are visible.
                OrderAmountVisible = true;
                TransactionsVisible = true;
                PaidAmountVisible = true;
            }
        }

        /// <summary>
        /// Builds the chart skeleton: a numeric independent axis for values and a date-time
        /// dependent axis for the time line. It adds no series; UpdateChart later fills in the
        /// series and adjusts the title, legend and interval.
        /// </summary>
        protected override void GenerateChart()
        {
            Chart = new Chart();
            Chart.Title.Text = "Chart";
            Chart.Title.Font = new Font(".HelveticaNeueInterface-Light,#000000,14;Roboto,#000000,14,Bold");

            NumericAxis independentAxis = Axis.CreateDefaultIndependentAxis<NumericAxis>(null);
            independentAxis.Font = new Font("Helvetica,#000000;Arial,#000000");
            independentAxis.IsOriginVisible = false;
            // This title is shown only until UpdateChart runs with data, which replaces it with
            // ChartMetric.Name.
            independentAxis.Title.Text = "Gross Sales";
            independentAxis.Title.Visibility = Visibility.Visible;

            DateTimeAxis dependentAxis = Axis.CreateDefaultDependentAxis<DateTimeAxis>(null);
            dependentAxis.Font = new Font("Helvetica,#000000;Arial,#000000");
            dependentAxis.IsLineVisible = false;
            dependentAxis.IsTickVisible = false;
            // Default one-day spacing. UpdateChart overwrites it according to the active date
            // filter.
            dependentAxis.Interval = TimeSpan.FromDays(1);

            Chart.IndependentAxis = independentAxis;
            Chart.DependentAxis = dependentAxis;

            // Legend and title start collapsed. UpdateChart turns the legend on only when points
            // are split into channel series.
            Chart.Legend.Visibility = Visibility.Collapsed;
            Chart.Title.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Rebuilds the chart series from ChartItems, grouping amounts by TransactionDate. When the
        /// channel filter is All and ShowDataOnDifferentSeries is set, it draws one line each for
        /// point of sale, online and social media; otherwise it draws a single line of all items.
        /// </summary>
        protected override void UpdateChart()
        {
            // These report types have no chart, so the existing chart is left untouched.
            if (this.ReportType == ReportTypeDisplay.TransactionSummary
                || this.ReportType == ReportTypeDisplay.TransactionDetails)
                return;

            // A null or empty ChartItems skips the rebuild entirely, leaving whatever series were
            // drawn before.
            if (ChartItems != null && ChartItems.Count > 0)
            {
                Chart.IndependentAxis.Title.Text = ChartMetric.Name;
                // Split mode means channel filter All combined with ShowDataOnDifferentSeries. The
                // same condition is repeated below to choose which item lists to build.
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                {
                    Chart.Legend.Visibility = Visibility.Visible;
                }
                else
                {
                    Chart.Legend.Visibility = Visibility.Collapsed;
                }

                // In split mode the first series holds only point-of-sale rows. Otherwise it holds
                // every chart row, so series 1 always has a non-null list.
                List<TransactionReportItem> posItems = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                {
                    posItems = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.PointOfSale.Value).ToList();
                }
                else
                {
                    posItems = ChartItems.ToList();
                }

                // Stays null outside split mode. The loop only calls Any() on it after checking
                // the same split-mode condition, so the null is never dereferenced.
                List<TransactionReportItem> onlineSiteItems = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                {
                    onlineSiteItems = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.Online.Value).ToList();
                }

                List<TransactionReportItem> socialMediaItems = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                {
                    socialMediaItems = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.SocialMedia.Value).ToList();
                }

                Chart.Series.Clear();

                // The interval is adjusted only when the dependent axis really is a DateTimeAxis,
                // as GenerateChart creates it.
                DateTimeAxis dateTimeAxis = Chart.DependentAxis as DateTimeAxis;
                if (dateTimeAxis != null)
                {
                    // Interval by date filter: this year uses 30 days, today uses 1 hour, the
                    // month and 30/90-day ranges use 7 days, and any other filter uses 1 day.
                    if (this.DateFilter == ReportDateFilterDisplay.ThisYear)
                    {
                        dateTimeAxis.Interval = TimeSpan.FromDays(30);
                    }
                    else if (this.DateFilter == ReportDateFilterDisplay.Today)
                    {
                        dateTimeAxis.Interval = TimeSpan.FromHours(1);
                    }
                    else if (this.DateFilter == ReportDateFilterDisplay.ThisMonth 
                        || this.DateFilter == ReportDateFilterDisplay.LastMonth
                        || this.DateFilter == ReportDateFilterDisplay.Last90Days
                        || this.DateFilter == ReportDateFilterDisplay.Last30Days)
                    {
                        dateTimeAxis.Interval = TimeSpan.FromDays(7);
                    }
                    else
                    {
                        dateTimeAxis.Interval = TimeSpan.FromDays(1);
                    }
                }

                Chart.Series.Clear();

                ObservableCollection<Series> listSeries = new ObservableCollection<Series>();
                // The loop covers three fixed slots: 1 is point of sale (or everything), 2 is
                // online and 3 is social media. A slot without a list is skipped.
                for (int iSeries = 1; iSeries <= 3; iSeries++)
                {
                    List<TransactionReportItem> siteItems = null;
                    if (iSeries == 1)
                    {
                        siteItems = posItems;
                    }
                    // Slots 2 and 3 get a list only in split mode and only if that channel has at
                    // least one row, so empty channels produce no series.
                    if (iSeries == 2 && ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries
                        && onlineSiteItems.Any())
                    {
                        siteItems = onlineSiteItems;
                    }
                    if (iSeries == 3 && ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries
                        && socialMediaItems.Any())
                    {
                        siteItems = socialMediaItems;
                    }

                    // Slot 1 is always non-null, so at least one series is added even when its
                    // list is empty, as happens when no point-of-sale rows exist in split mode.
                    if (siteItems != null)
                    {
                        Series series = new SmoothLineSeries();

                        // Sums amounts per TransactionDate string. For example, two rows with the
                        // same date key and amounts 10 and 15 become a single point with value 25.
                        Dictionary<string, decimal> datas = new Dictionary<string, decimal>();
                        foreach (var item in siteItems)
                        {
                            if (datas.ContainsKey(item.TransactionDate))
                            {
                                datas[item.TransactionDate] += item.TransactionsAmount;
                            }
                            else
                            {
                                datas.Add(item.TransactionDate, item.TransactionsAmount);
                            }
                        }

                        if (series != null)
                        {
                            series.Items.Clear();
                            var culture = new System.Globalization.CultureInfo("en-US");
                            foreach (KeyValuePair<string, decimal> data in datas)
                            {
                                // Rows with a null or empty date key are dropped from the plot.
                                if (!string.IsNullOrEmpty(data.Key))
                                {
                                    // Keys must be in the en-US "g" pattern (short date plus short
                                    // time). Any other format makes ParseExact throw
                                    // FormatException, which aborts the chart update.
                                    DateTime date = DateTime.ParseExact(data.Key, "g", culture);
                                    series.Items.Add(new DataPoint(date, (double)data.Value));
                                }
                            }
                        }
                        // The single combined series gets an empty title. Channel series take the
                        // display names from ReportChannelFilterDisplay, which is what the legend
                        // shows in split mode.
                        if (iSeries == 1)
                        {
                            if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                            {
                                series.Title = ReportChannelFilterDisplay.PointOfSale.Name;
                            }
                            else
                            {
                                series.Title = "";
                            }
                        }
                        else if (iSeries == 2)
                        {
                            series.Title = ReportChannelFilterDisplay.Online.Name;
                        }
                        else if (iSeries == 3)
                        {
                            series.Title = ReportChannelFilterDisplay.SocialMedia.Name;
                        }

                        listSeries.Add(series);
                    }
                }

                // Replaces the whole series collection rather than adding to it, so no lines from
                // a previous load remain.
                Chart.Series = listSeries;

                // Redraws the chart once all series are in place.
                Chart.Refresh();
            }
        }

        /// <summary>
        /// Holds the full response of the second (table) request in LoadDataCore.
        /// </summary>
        public TransactionReportData Data { get; set; }

        /// <summary>
        /// Holds the rows from the first request in LoadDataCore. UpdateChart reads only this list,
        /// not Items.
        /// </summary>
        public List<TransactionReportItem> ChartItems { get; set; }

        /// <summary>
        /// Loads the report in two requests that differ only in the grouping argument. The first
        /// request feeds the chart; the second feeds the table, totals and column flags.
        /// </summary>
        protected async override Task LoadDataCore()
        {
            // In split mode the chart request is grouped by "Channel" so each row carries a
            // Channel value that UpdateChart can filter on. Otherwise the argument is an empty
            // string.
            string showDataOnDifferentSeries = "";
            if (this.ChannelFilter == ReportChannelFilterDisplay.All && this.ShowDataOnDifferentSeries)
            {
                showDataOnDifferentSeries = "Channel";
            }

            // ReportType, channel, date filter and the StartTime/EndTime range are identical to
            // the table request below, so both requests cover the same period.
            var temp = await ConnectionRepository.GetTransactionReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, showDataOnDifferentSeries, StartTime, EndTime);
            // This must be set before UpdateChart runs further down, since UpdateChart reads
            // ChartItems.
            ChartItems = temp.Items.ToList();

            // Call API
            var data = await ConnectionRepository.GetTransactionReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);
            // Items is replaced before UpdateMetrics, UpdateDimension and UpdateChart, so all
            // three see the freshly loaded rows.
            Data = data;
            Items = data.Items.ToList();
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();

            // Totals are summed over the table rows, not the chart rows. For example, two rows
            // with TransactionsAmount 100 and 50 give a TotalTransactionAmount of 150.
            decimal transAmount = 0;
            decimal orderAmount = 0;
            decimal trans = 0;
            foreach(var item in Items)
            {
                transAmount += item.TransactionsAmount;
                trans += item.Transactions;
                orderAmount += item.OrderAmount;
            }
            // Each total is published through its property, which raises a change notification
            // only when the value differs from the last load.
            TotalTransactionAmount = transAmount;
            TotalTransaction = trans;
            TotalOrderAmount = orderAmount;
        }


        /// <summary>
        /// Runs when the screen is opened. It calls the base handler first, then awaits
        /// ApplyDefaultView(false) before loading, so the load uses the settings that call leaves
        /// in place.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            await ApplyDefaultView(false);

            // LoadData is not awaited here, so ChangeView(0) runs without waiting for the fetch to
            // finish.
            this.LoadData();

            ChangeView(0);
        }

        /// <summary>
        /// Handles a row selection after the base handling runs. Only a TransactionReportItem
        /// parameter opens a detail view.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            // Any other parameter type results in null here, and nothing beyond the base call
            // happens.
            TransactionReportItem itemDetail = parameter as TransactionReportItem;
            if (itemDetail != null)
            {
                var navigationParameter = new NavigationParameter(itemDetail);
                // Opens TransactionReportItemDetailViewModel in a "Detail" dialog with its buttons
                // hidden, passing the selected row as the navigation parameter. The result
                // callback is empty, so closing the dialog does not change this view model.
                this.DialogPresenter.Show<TransactionReportItemDetailViewModel>(navigationParameter, new DialogOptions("Detail") { HideButtons = true }, (dialogResult) =>
                    {
                    });
            }
        }
    }
}
