/*
 * Drives the register report screen. Each load fetches the report twice: once with an empty
 * dimension string to feed the chart, and once with the chosen dimensions to fill the grid rows.
 * It then recomputes column visibility, rebuilds the chart and totals the rows. LoadDataCore fixes
 * that order, because UpdateChart reads ChartMetric and ChartItems, which must already be set. The
 * report type decides both how the chart groups its data and which date and amount columns are
 * shown. Selecting a row opens a detail dialog for it.
 */
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.UI.DataVisualization;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class RegisterReportViewModel : ReportViewModelBase<RegisterReportItem>
    {
        /// <summary>
        /// Every property below follows one pattern: the setter raises property-changed only when
        /// the new value differs. Repeated identical assignments in UpdateDimension therefore send
        /// no extra notifications.
        /// </summary>
        decimal _transaction;
        /// <summary>
        /// Sum of RightAmount over the dimensioned Items, set at the end of LoadDataCore; rows of
        /// 120, -20 and 50 give 150.
        /// </summary>
        public decimal TotalTransaction
        {
            get
            {
                return this._transaction;
            }
            set
            {
                if (this._transaction != value)
                {
                    this._transaction = value;
                    OnPropertyChanged("TotalTransaction");
                }
            }
        }

        decimal _refundAmount;

        public decimal RefundAmount
        {
            get
            {
                return this._refundAmount;
            }
            set
            {
                if (this._refundAmount != value)
                {
                    this._refundAmount = value;
                    OnPropertyChanged("RefundAmount");
                }
            }
        }

        decimal _paymentAmount;

        public decimal PaymentAmount
        {
            get
            {
                return this._paymentAmount;
            }
            set
            {
                if (this._paymentAmount != value)
                {
                    this._paymentAmount = value;
                    OnPropertyChanged("PaymentAmount");
                }
            }
        }

        /// <summary>
        /// The first three column flags follow the chosen dimensions and the rest follow the report
        /// type; UpdateDimension sets all of them.
        /// </summary>
        bool _paymentMethodVisible;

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

        bool _registerVisible;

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

        bool _outletVisible;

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

        bool _typeVisible;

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

        bool _shiftDateVisible;

        public bool ShiftDateVisible
        {
            get
            {
                return _shiftDateVisible;
            }
            set
            {
                if (_shiftDateVisible != value)
                {
                    _shiftDateVisible = value;
                    OnPropertyChanged("ShiftDateVisible");
                }
            }
        }

        bool _transactionDateVisible;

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

        bool _openDateVisible;

        public bool OpenDateVisible
        {
            get
            {
                return _openDateVisible;
            }
            set
            {
                if (_openDateVisible != value)
                {
                    _openDateVisible = value;
                    OnPropertyChanged("OpenDateVisible");
                }
            }
        }

        bool _closeDateVisible;

        public bool CloseDateVisible
        {
            get
            {
                return _closeDateVisible;
            }
            set
            {
                if (_closeDateVisible != value)
                {
                    _closeDateVisible = value;
                    OnPropertyChanged("CloseDateVisible");
                }
            }
        }

        bool _expectedVisible;

        public bool ExpectedVisible
        {
            get
            {
                return _expectedVisible;
            }
            set
            {
                if (_expectedVisible != value)
                {
                    _expectedVisible = value;
                    OnPropertyChanged("ExpectedVisible");
                }
            }
        }

        /// <summary>
        /// Header of the amount column: "Amount" for activities by user, "Counted" for every other
        /// report type.
        /// </summary>
        string _rightText;

        public string RightText
        {
            get
            {
                return this._rightText;
            }
            set
            {
                if (this._rightText != value)
                {
                    this._rightText = value;
                    OnPropertyChanged("RightText");
                }
            }
        }

        /// <summary>
        /// Defaults to the register closure summary over the last seven days. The chart metric set
        /// here is replaced on every load by LoadDataCore, according to the report type.
        /// </summary>
        public RegisterReportViewModel()
        {
            DateFilter = ReportDateFilterDisplay.Last7Days;

            ReportType = ReportTypeDisplay.RegisterClosureSummary;

            ChartMetric = new MetricItem { Name = "Amount", Value = "MetricAmount" };

            Title = "Register Report";
        }

        /// <summary>
        /// Recomputes visibility from the current Dimensions and ReportType after each load. With
        /// no dimensions chosen, only DimensionVisible is cleared, and the Outlet, Register and
        /// PaymentMethod flags keep their previous values.
        /// </summary>
        private  void UpdateDimension()
        {
            if (Dimensions.Any())
            {
                DimensionVisible = true;
                // A dimension counts as chosen when its Value equals the exact string; Name is not
                // consulted. If Dimensions holds only Register, RegisterVisible becomes true while
                // OutletVisible and PaymentMethodVisible become false.
                var lookup = Dimensions.Where(o => o.Value == "Outlet").FirstOrDefault();
                if (lookup != null)
                    OutletVisible = true;
                else
                    OutletVisible = false;
                lookup = Dimensions.Where(o => o.Value == "Register").FirstOrDefault();
                if (lookup != null)
                    RegisterVisible = true;
                else
                    RegisterVisible = false;
                lookup = Dimensions.Where(o => o.Value == "PaymentMethod").FirstOrDefault();
                if (lookup != null)
                    PaymentMethodVisible = true;
                else
                    PaymentMethodVisible = false;
            }
            else
                DimensionVisible = false;


            // Activities by user shows the Type, ShiftDate and TransactionDate columns and hides
            // OpenDate, CloseDate and Expected; any other type does the reverse.
            if (ReportType == ReportTypeDisplay.RegisterActivitiesByUser)
            {
                OpenDateVisible = false;
                CloseDateVisible = false;
                ExpectedVisible = false;

                TypeVisible = true;
                ShiftDateVisible = true;
                TransactionDateVisible = true;

                RightText = "Amount";
            }
            else
            {
                TypeVisible = false;
                ShiftDateVisible = false;
                TransactionDateVisible = false;

                OpenDateVisible = true;
                CloseDateVisible = true;
                ExpectedVisible = true;
                RightText = "Counted";
            }
        }

        /// <summary>
        /// Rebuilds the chart from ChartItems, the result without dimensions, and does nothing
        /// until a load has set them. Old series are cleared, a whole new series collection is
        /// assigned, and Refresh redraws.
        /// </summary>
        protected override void UpdateChart()
        {
            if (ChartItems == null)
                return;

            Chart.Legend.Visibility = Visibility.Visible;
            // The axis title follows ChartMetric, which LoadDataCore sets to Amount or Counted
            // before calling this.
            Chart.IndependentAxis.Title.Text = ChartMetric.Name;
            Chart.Series.Clear();
            {
                if (ReportType == ReportTypeDisplay.RegisterClosureSummary)
                {
                    // Closure summary: the outer key is the item Title, giving one column series
                    // per title; the inner key is the part of CloseDate before its first space.
                    Dictionary<string, Dictionary<string, decimal>> groupBy = new Dictionary<string, Dictionary<string, decimal>>();
                    foreach (var item in ChartItems)
                    {
                        // Items whose CloseDate has no space are skipped; for CloseDate "d1 18:00"
                        // the inner key is "d1".
                        int index = item.CloseDate.IndexOf(' ');
                        if (index >= 0)
                        {
                            var close = item.CloseDate.Substring(0, index);
                            if (groupBy.ContainsKey(item.Title))
                            {
                                var subItem = groupBy[item.Title];
                                // Only the first RightAmount seen for a given title and close-date
                                // key is kept; later rows with the same pair are ignored, not
                                // summed.
                                if(!subItem.ContainsKey(close))
                                    subItem.Add(close, item.RightAmount);
                                groupBy[item.Title] = subItem;
                            }
                            else
                            {
                                var subItem = new Dictionary<string, decimal>();
                                subItem.Add(close, item.RightAmount);
                                groupBy.Add(item.Title, subItem);
                            }
                        }
                    }
                    ObservableCollection<Series> series = new ObservableCollection<Series>();
                    foreach (var item in groupBy)
                    {
                        // A title enters groupBy only together with its first point, so every
                        // series built here has at least one point.
                        Series bar = new ColumnSeries();
                        bar.Title = item.Key;
                        if (item.Value.Any())
                        {
                            foreach (var subItem in item.Value)
                            {
                                bar.Items.Add(new DataPoint(subItem.Key, (double)subItem.Value));
                            }
                        }
                        series.Add(bar);
                    }
                    Chart.Series = series;
                    Chart.Refresh();
                }
                else
                {
                    // For other report types, exactly two series, profit and adjustment, are
                    // created up front, so both are added to the chart even when they receive no
                    // points.
                    Dictionary<string, Dictionary<string, decimal>> groupBy = new Dictionary<string, Dictionary<string, decimal>>();
                    groupBy.Add("profit", new Dictionary<string, decimal>());
                    groupBy.Add("adjustment", new Dictionary<string, decimal>());
                    foreach (var item in ChartItems)
                    {
                        // Rows whose ShiftDate contains "Not Closed" are dropped before any
                        // parsing.
                        if (!item.ShiftDate.Contains("Not Closed"))
                        {
                            // Only Type "adjustment" goes to the adjustment series; every other
                            // type, "open" included, is folded into profit.
                            var key = item.Type;
                            if (key != "adjustment")
                                key = "profit";
                            var index = item.ShiftDate.IndexOf(' ');
                            // Items whose ShiftDate has no space are left off the chart.
                            if (index < 0)
                                continue;
                            var open = item.ShiftDate.Substring(0, index);
                            if (groupBy.ContainsKey(key))
                            {
                                var subItem = groupBy[key];
                                // "open" amounts are negated before being charted.
                                decimal amount = item.RightAmount;
                                if (item.Type == "open")
                                    amount = decimal.MinusOne * amount;
                                // The first amount per series and shift date wins. An "open" row
                                // of 100 followed by a "close" row of 150 on the same shift date
                                // leaves profit at -100 for that date, because the close row's key
                                // already exists.
                                if(!subItem.ContainsKey(open))
                                    subItem.Add(open, amount);
                                groupBy[key] = subItem;
                            }
                        }
                    }

                    ObservableCollection<Series> series = new ObservableCollection<Series>();
                    foreach (var item in groupBy)
                    {
                        Series bar = new ColumnSeries();
                        bar.Title = item.Key;
                        if (item.Value.Any())
                        {
                            foreach (var subItem in item.Value)
                            {
                                bar.Items.Add(new DataPoint(subItem.Key, (double)subItem.Value));
                            }
                        }
                        series.Add(bar);
                    }
                    Chart.Series = series;
                    Chart.Refresh();
                }
            }
        }

        /// <summary>
        /// Full response of the dimensioned request from the last load; Items holds its rows.
        /// </summary>
        public RegisterReportData Data { get; set; }

        /// <summary>
        /// Rows of the request without dimensions; the chart reads these rather than Items, so its
        /// grouping does not change with the chosen dimensions.
        /// </summary>
        public List<RegisterReportItem> ChartItems { get; set; }

        protected override async Task LoadDataCore()
        {
            // The metric is chosen first because UpdateChart, called further down, uses its Name
            // as the axis title.
            if (ReportType == ReportTypeDisplay.RegisterActivitiesByUser)
            {
                ChartMetric = new MetricItem { Name = "Amount", Value = "MetricAmount" };
            }
            else
            {
                ChartMetric = new MetricItem { Name = "Counted", Value = "MetricCounted" };
            }

            // This first request passes an empty dimension string and feeds only ChartItems; the
            // second passes GetDimensions() and feeds Data and Items.
            var noDimensionResult = await ConnectionRepository.GetRegisterReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, "", StartTime, EndTime);
            ChartItems = noDimensionResult.Items.ToList();
                
            var dimensionResult = await ConnectionRepository.GetRegisterReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);
            Data = dimensionResult;
            Items = dimensionResult.Items.ToList();
            // UpdateChart relies on ChartItems and ChartMetric, both set above; the total below
            // reads the Items just assigned.
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();
            
            // Running sum of RightAmount over the grid rows; an empty result gives 0.
            decimal transaction;
            transaction = 0;
            foreach (var item in Items)
            {
                transaction = transaction + item.RightAmount;
            }
            TotalTransaction = transaction;
        }

        /// <summary>
        /// Applies the default view first, then calls LoadData without awaiting it, then switches
        /// to view 0.
        /// </summary>
        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            await ApplyDefaultView(false);

            this.LoadData();

            ChangeView(0);
        }


        /// <summary>
        /// For a RegisterReportItem, opens a "Detail" dialog without buttons and passes the row as
        /// navigation data to the detail view model; the result callback does nothing. Parameters
        /// of other types reach only the base handler.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var item = parameter as RegisterReportItem;
            if (item != null)
            {
                DialogPresenter.Show<RegisterReportItemDetailViewModel>(
                    new NavigationParameter(item),
                    new DialogOptions("Detail") { HideButtons = true }, (dialogResult) =>
                    {
                    });
            }

        }
    }
}
