/*
 * The payment report screen queries payment data twice on each load. An undimensioned result feeds
 * the chart, and a result grouped by the selected dimensions feeds the item list and the totals.
 * LoadDataCore fetches both results and sets the PaymentByDay flag. It then refreshes metrics,
 * switches column visibility flags to match the selected dimensions, rebuilds the chart, and sums
 * transactions, payments and refunds across the list items into bindable totals. Navigated applies
 * the default view before starting a load, and selecting a row opens a detail dialog that carries
 * that row. Each bindable property raises change notification only when its value actually
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;

using Intersoft.Fensalix.ViewModels;


namespace cyleTec.ViewModels
{
    /// <summary>
    /// Dialog view model for a single payment report row; the constructor supplies an empty item so
    /// bindings have a non-null target before navigation provides the real row.
    /// </summary>
    public class PaymentReportItemDetailViewModel : DetailViewModelBase<PaymentReportItem>
    {
        public PaymentReportViewModel Sender { get; set; }

        public PaymentReportItemDetailViewModel()
        {
            this.Item = new PaymentReportItem();
        }

        /// <summary>
        /// Takes the navigation payload as Item only when it is a PaymentReportItem, and the caller
        /// as Sender only when it is a PaymentReportViewModel; a payload of any other type leaves
        /// the constructor's empty item in place, and a non-matching sender leaves Sender
        /// unchanged.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is PaymentReportItem)
            {
                this.Item = parameter.Data as PaymentReportItem;
            }

            if (parameter.Sender != null && parameter.Sender is PaymentReportViewModel)
            {
                this.Sender = parameter.Sender as PaymentReportViewModel;
            }
        }
    }


    public class PaymentReportViewModel : ReportViewModelBase<PaymentReportItem>
    {
        /// <summary>
        /// Backing value for TotalTransaction, which LoadDataCore sets to the sum of Transactions
        /// over the grouped Items, not over the chart data.
        /// </summary>
        decimal _transaction=0;
        public decimal TotalTransaction
        {
            get { return _transaction; }
            set { if (_transaction != value) { _transaction = value; OnPropertyChanged("TotalTransaction"); } }

        }


        /// <summary>
        /// RefundAmount and PaymentAmount follow the same rule: they hold sums over the grouped
        /// Items computed at the end of LoadDataCore, and stay zero until the first load finishes.
        /// </summary>
        decimal _refundAmount=0;
        public decimal RefundAmount
        {
            get { return _refundAmount; }
            set { if (_refundAmount != value) { _refundAmount = value; OnPropertyChanged("RefundAmount"); } }

        }

        decimal _paymentAmount=0;
        public decimal PaymentAmount
        {
            get { return _paymentAmount; }
            set { if (_paymentAmount != value) { _paymentAmount = value; OnPropertyChanged("PaymentAmount"); } }

        }
   

        /// <summary>
        /// True only while the report type value is exactly "PaymentByDay"; LoadDataCore sets it on
        /// every load, before Items is replaced.
        /// </summary>
        bool _dynamicVisible;
        public bool DynamicVisible
        {
            get { return _dynamicVisible; }
            set
            {
                if (_dynamicVisible != value)
                {
                    _dynamicVisible = value;
                    OnPropertyChanged("DynamicVisible");
                }
            }
        }

        /// <summary>
        /// CustomerNameVisible and each flag below it is set by UpdateDimension to whether
        /// Dimensions holds an entry whose Value equals the matching string.
        /// </summary>
        bool _customerNameVisible;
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

        bool _customerCityVisible;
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

        bool _customerCountryVisible;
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

        bool _customerStateVisible;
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

        bool _registerVisible;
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

        bool _userVisible;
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

        bool _outletVisible;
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

        bool _typeVisible;
        public bool TypeVisible
        {
            get { return _typeVisible; }
            set
            {
                if (_typeVisible != value)
                {
                    _typeVisible = value;
                    OnPropertyChanged("TypeVisible");
                }
            }
        }

        bool _cardTypeVisible;
        public bool CardTypeVisible
        {
            get { return _cardTypeVisible; }
            set
            {
                if (_cardTypeVisible != value)
                {
                    _cardTypeVisible = value;
                    OnPropertyChanged("CardTypeVisible");
                }
            }
        }

        bool _statusVisible;
        public bool StatusVisible
        {
            get { return _statusVisible; }
            set
            {
                if (_statusVisible != value)
                {
                    _statusVisible = value;
                    OnPropertyChanged("StatusVisible");
                }
            }
        }

       
        /// <summary>
        /// The default metric Value "MetricPaymentAmount" contains "PaymentAmount", so UpdateChart
        /// trims and plots by PaymentAmount until another metric is chosen.
        /// </summary>
        public PaymentReportViewModel()
        {
            this.ReportType = ReportTypeDisplay.PaymentByMethod;
            this.ChartMetric =new MetricItem(){ Name="Payment Amount", Value= "MetricPaymentAmount"};
            this.Title = "Payment Report";
        }

        /// <summary>
        /// Matches each dimension Value against fixed, case-sensitive strings; unrecognised values
        /// switch on no column. When Dimensions is empty, only DimensionVisible is cleared and the
        /// ten column flags keep whatever they held before. Example: Dimensions with Values
        /// "Outlet" and "Status" sets OutletVisible and StatusVisible to true and the other eight
        /// flags to false.
        /// </summary>
        private void UpdateDimension()
        {
            if (Dimensions.Any())
            {
                DimensionVisible = true;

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

                if (Dimensions.Where(o => o.Value == "CardType").FirstOrDefault() != null)
                {
                    CardTypeVisible = true;
                }
                else
                {
                    CardTypeVisible = false;
                }

                if (Dimensions.Where(o => o.Value == "Type").FirstOrDefault() != null)
                {
                    TypeVisible = true;
                }
                else
                {
                    TypeVisible = false;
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

                if (Dimensions.Where(o => o.Value == "Status").FirstOrDefault() != null)
                {
                    StatusVisible = true;
                }
                else
                {
                    StatusVisible = false;
                }

            }
            else
            {
                DimensionVisible = false;
            }
        }

        /// <summary>
        /// Builds the chart from ChartItems, the undimensioned query result, rather than from
        /// Items; when ChartItems is null the existing chart is left untouched.
        /// </summary>
        protected override void UpdateChart()
        {
            if (ChartItems != null)
            {

                Chart.Series.Clear();
                ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series> seriesCollection = new ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series>();

                Intersoft.Fensalix.UI.DataVisualization.Series series = null;

                // A report type listed in the dictionary gets a bar series only when its
                // SeriesType is "Bar"; listed types with any other SeriesType, and unlisted types,
                // get a column series.
                if(CharDefinitiontDictionary.ContainsKey(this.ReportType.Value))
                {
                    if (CharDefinitiontDictionary[this.ReportType.Value].SeriesType=="Bar")
                    {
                        series = new Intersoft.Fensalix.UI.DataVisualization.BarSeries();
                    }
                    else
                    {
                        series = new Intersoft.Fensalix.UI.DataVisualization.ColumnSeries();
                    }
                }
                else
                {
                    series = new Intersoft.Fensalix.UI.DataVisualization.ColumnSeries();
                }

                // The axis title follows the current metric name, so it changes whenever
                // ChartMetric does.
                Chart.IndependentAxis.Title.Text=ChartMetric.Name;


                if (series != null)
                {
                    series.Items.Clear();

                    // trim items

                    if (ChartItems.Count > MaxChartItem)
                    {
                        if (ChartMetric.Value.Contains("PaymentAmount"))
                        {
                            ChartItems = ChartItems.OrderByDescending(o => o.PaymentAmount).Take(MaxChartItem).ToList();
                        }
                        else if (ChartMetric.Value.Contains("Transactions"))
                        {
                            ChartItems = ChartItems.OrderByDescending(o => o.Transactions).Take(MaxChartItem).ToList();
                        }
                        else if (ChartMetric.Value.Contains("RefundsAmount"))
                        {
                            ChartItems = ChartItems.OrderByDescending(o => o.RefundAmount).Take(MaxChartItem).ToList();
                        }
                        
                    }



                    // Adds one point per item, labelled by item.Title, with the decimal value
                    // converted to double. The first matching substring decides which field is
                    // plotted, and a metric matching none of the three adds no points.
                    foreach (var item in ChartItems)
                    {
                        if (ChartMetric != null)
                        {
                            if (ChartMetric.Value.Contains("PaymentAmount"))
                            {
                                series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(item.Title, (double)item.PaymentAmount));
                            }
                            else if (ChartMetric.Value.Contains("Transactions"))
                            {
                                series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(item.Title, (double)item.Transactions));
                            }
                            else if (ChartMetric.Value.Contains("RefundsAmount"))
                            {
                                series.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(item.Title, (double)item.RefundAmount));
                            }
                        }


                    }

                }

                // Assigns a fresh one-series collection and then calls Refresh, so the chart
                // redraws only after the new series is in place.
                seriesCollection.Add(series);
                Chart.Series = seriesCollection;
                Chart.Refresh();
            }
        }

        /// <summary>
        /// Holds the grouped result from the second query in LoadDataCore.
        /// </summary>
        public PaymentReportData Data { get; set; }
        /// <summary>
        /// The undimensioned result of the first query; UpdateChart may cut it down to the top
        /// MaxChartItem entries.
        /// </summary>
        public List<PaymentReportItem> ChartItems{get;set;}
       
        protected override async Task LoadDataCore()
        {

            // An empty dimension string asks for the ungrouped result that the chart uses.
            PaymentReportData data=await ConnectionRepository.GetPaymentReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value,"", StartTime, EndTime);
            ChartItems = data.Items.ToList();


            // Same report type, channel, date filter and time range as the first query, but
            // grouped by GetDimensions(); this result fills Data and the list.
            PaymentReportData data2 = await ConnectionRepository.GetPaymentReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);

            if (ReportType.Value == "PaymentByDay")
            {
                this.DynamicVisible = true;
            }
            else
            {
                this.DynamicVisible = false;
            }
            
            Data = data2;
            Items = data2.Items.ToList();

            
            // Runs after both results are stored, so UpdateChart sees the new ChartItems and the
            // dimension flags follow the current selection.
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();

            // The totals are summed from the grouped list, so they cover every grouping row; an
            // empty list sets all three to zero. Example: rows with payments 100 and 50, refunds
            // 20 and 0, and transactions 3 and 2 give PaymentAmount 150, RefundAmount 20 and
            // TotalTransaction 5.
            decimal qty = 0;
            decimal amount = 0;
            decimal refund = 0;
            foreach (var item in Items)
            {
                qty += item.Transactions;
                amount += item.PaymentAmount;
                refund += item.RefundAmount;
            }

            this.TotalTransaction = qty;
            this.RefundAmount = refund;
            this.PaymentAmount = amount;

        }




        /// <summary>
        /// Awaits ApplyDefaultView(false) before calling LoadData and ChangeView(0), so those steps
        /// run only after the default view is applied; being async void, this override returns to
        /// its caller before they run.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ApplyDefaultView(false);
            LoadData();
            ChangeView(0);
        }
        /// <summary>
        /// After base handling, a PaymentReportItem parameter opens a "Detail" dialog with its
        /// buttons hidden and the row in the navigation parameter; any other parameter opens
        /// nothing, and the dialog result is ignored.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var selectedItem = parameter as PaymentReportItem;

            if (selectedItem != null)
            {
                this.DialogPresenter.Show<PaymentReportItemDetailViewModel>(new Intersoft.Fensalix.NavigationParameter(selectedItem), new Intersoft.Fensalix.DialogOptions("Detail") { HideButtons = true }, dialogResult => { });
            }
        }

        



    }
}
