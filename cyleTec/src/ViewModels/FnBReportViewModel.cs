/*
 * Backs a food and beverage report screen with a total and a column chart. On navigation it
 * applies the default view and loads data. Each load fetches the report twice from the repository:
 * once without dimensions for the chart and once with the chosen dimensions for the item list. It
 * then refreshes the metrics, the column visibility flags, the right-hand label and the chart, and
 * sums the right-hand amounts into a total. The report type decides which columns show, what the
 * right-hand column and chart axis are called, and whether chart bars are merged by title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.UI.DataVisualization;
 
namespace cyleTec.ViewModels
{
    public class FnBReportViewModel : ReportViewModelBase<FnBReportItem>
    {

        #region New Propeties  
        /// <summary>
        /// Sum of RightAmount over the current Items, recalculated at the end of every
        /// LoadDataCore; it is 0 when the list is empty.
        /// </summary>
        private decimal _totalRightValue;

        /// <summary>
        /// These column visibility flags are written only by UpdateDimension, according to the
        /// report type.
        /// </summary>
        private bool _basePriceVisible;
        private bool _quantitySoldVisible;
        private bool _shapeVisible;
        private bool _seatVisible;
        private bool _orderTypeVisible;
        private bool _tableVisible;
        private bool _peopleServedVisible;

        /// <summary>
        /// Caption for the right-hand amount, also copied into the chart's independent axis title,
        /// so it must be set before UpdateChart runs.
        /// </summary>
        private string _rightText;
        public string RightText
        {
            get
            {
                return _rightText;
            }
            set
            {
                // The change check means rebinding the same caption raises no PropertyChanged.
                if (_rightText != value)
                {
                    _rightText = value;
                    OnPropertyChanged("RightText");
                }
            }
        }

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
        public bool QuantitySoldVisible
        {
            get
            {
                return _quantitySoldVisible;
            }
            set
            {
                if (_quantitySoldVisible != value)
                {
                    _quantitySoldVisible = value;
                    OnPropertyChanged("QuantitySoldVisible");
                }
            }
        }

        public bool ShapeVisible
        {
            get
            {
                return _shapeVisible;
            }
            set
            {
                if (_shapeVisible != value)
                {
                    _shapeVisible = value;
                    OnPropertyChanged("ShapeVisible");
                }
            }
        }

        public bool SeatVisible
        {
            get
            {
                return _seatVisible;
            }
            set
            {
                if (_seatVisible != value)
                {
                    _seatVisible = value;
                    OnPropertyChanged("SeatVisible");
                }
            }
        }

        public bool OrderTypeVisible
        {
            get
            {
                return _orderTypeVisible;
            }
            set
            {
                if (_orderTypeVisible != value)
                {
                    _orderTypeVisible = value;
                    OnPropertyChanged("OrderTypeVisible");
                }
            }
        }

        public bool TableVisible
        {
            get
            {
                return _tableVisible;
            }
            set
            {
                if (_tableVisible != value)
                {
                    _tableVisible = value;
                    OnPropertyChanged("TableVisible");
                }
            }
        }

        public bool PeopleServedVisible
        {
            get
            {
                return _peopleServedVisible;
            }
            set
            {
                if (_peopleServedVisible != value)
                {
                    _peopleServedVisible = value;
                    OnPropertyChanged("PeopleServedVisible");
                }
            }
        }

        public decimal TotalRightValue
        {
            get
            {
                return _totalRightValue;
            }
            set
            {
                if (_totalRightValue != value)
                {
                    _totalRightValue = value;
                    OnPropertyChanged("TotalRightValue");
                }
            }
        }
        #endregion

        /// <summary>
        /// Create Default FnB Report Constructor
        /// </summary>
        public FnBReportViewModel()
        {
            // These defaults apply only until the first load, because LoadDataCore replaces
            // ChartMetric on every run.
            ReportType = ReportTypeDisplay.ProductModifiers;
            ChartMetric = new MetricItem { Name = "Amount", Value = "MetricAmount" };
            Title = "FnB Report";
        }

        /// <summary>
        /// Shows the dimension area only when at least one dimension is chosen, then sets the
        /// column flags and right-hand caption from ReportType.
        /// </summary>
        private void UpdateDimension()
        {
            if (Dimensions.Any())
            {
                DimensionVisible = true;
            }
            else
            {
                DimensionVisible = false;
            }

            if (ReportType == ReportTypeDisplay.ProductModifiers)
            {
                BasePriceVisible = true;
                QuantitySoldVisible = true;
                ShapeVisible = false;
                SeatVisible = false;
                OrderTypeVisible = false;
                TableVisible = false;
                PeopleServedVisible = false;

                RightText = "Gross Sales";
            }
            else if (ReportType == ReportTypeDisplay.TablesUsage)
            {
                BasePriceVisible = false;
                QuantitySoldVisible = false;
                ShapeVisible = true;
                SeatVisible = true;
                OrderTypeVisible = false;
                TableVisible = false;
                PeopleServedVisible = false;

                RightText = "Allocation";
            }
            else 
            {
                BasePriceVisible = false;
                QuantitySoldVisible = false;
                ShapeVisible = false;
                SeatVisible = false;
                PeopleServedVisible = true;

                RightText = "Orders Served";
            }

        }

       
        #region Chart Methode
        /// <summary>
        /// Rebuilds the chart from ChartItems as a single column series, replacing any earlier
        /// series. It does nothing while ChartItems is null, as before the first load.
        /// </summary>
        protected override void UpdateChart()
        {
            if (ChartItems != null)
            {
                Chart.Legend.Visibility = Visibility.Visible;
                Chart.IndependentAxis.Title.Text = RightText;
                Chart.Series.Clear();
                // For ordinary reports each item becomes its own bar, so two items with the same
                // title give two separate bars.
                if (ReportType != ReportTypeDisplay.ServerPerformance)
                {
                    var ColumnSeries = new ColumnSeries();

                    foreach (var m in ChartItems)
                    {
                        ColumnSeries.Items.Add(new DataPoint(m.Title, m.RightAmount));
                    }
                    Chart.Series = new System.Collections.ObjectModel.ObservableCollection<Series> { ColumnSeries };
                    Chart.Refresh();
                }
                else
                {
                    // For server performance, items with the same title are merged by summing
                    // RightAmount. For example, items "A" with 3 and "A" with 5 become one bar "A"
                    // with 8.
                    Dictionary<string, int> nameCouples = new Dictionary<string, int>();
                    foreach (var m in ChartItems)
                    {
                        if (nameCouples.ContainsKey(m.Title))
                        {
                            nameCouples[m.Title] += m.RightAmount;
                        }
                        else
                        {
                            nameCouples.Add(m.Title, m.RightAmount);
                        }
                    }
                    var ColumnSeries = new ColumnSeries();

                    foreach (var m in nameCouples)
                    {
                        ColumnSeries.Items.Add(new DataPoint(m.Key, m.Value));
                    }

                    Chart.Series = new System.Collections.ObjectModel.ObservableCollection<Series> { ColumnSeries };
                    Chart.Refresh();
                }
            }
        }
        #endregion

        /// <summary>
        /// Define the report data
        /// </summary>
        public FnbReportData Data { get; set; }

        /// <summary>
        /// Holds the undimensioned result used only by the chart, while Items holds the dimensioned
        /// rows shown in the list.
        /// </summary>
        public List<FnBReportItem> ChartItems { get; set; }

        #region Load Data Methods
        protected override async Task LoadDataCore()
        {
            // The Amount metric is used only for register activities by user; all other report
            // types chart the Counted metric.
            if (ReportType == ReportTypeDisplay.RegisterActivitiesByUser)
            {
                ChartMetric = new MetricItem { Name = "Amount", Value = "MetricAmount" };
            }
            else
            {
                ChartMetric = new MetricItem { Name = "Counted", Value = "MetricCounted" };
            }
            // Passing an empty dimension string asks for the ungrouped totals, so the chart does
            // not change when the user regroups the list.
            var chartData = await ConnectionRepository.GetFnBReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, string.Empty, StartTime, EndTime);
            ChartItems = chartData.Items.ToList();

            // The second request uses the user's dimensions and feeds Data, Items and the total.
            var data = await ConnectionRepository.GetFnBReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);
            Data = data;
            Items = data.Items.ToList();
            // Order matters here. UpdateDimension sets RightText before UpdateChart reads it for
            // the axis title, and both run after ChartItems and Items are filled.
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();
            // The total adds RightAmount over the dimensioned Items, not ChartItems.
            decimal grossSales;
            grossSales = 0;
            foreach (FnBReportItem m in Items)
            {
                grossSales += m.RightAmount;
            }
            TotalRightValue = grossSales;
        }

        /// <summary>
        /// The default view is awaited first, so loading starts only after it completes;
        /// ChangeView(0) then selects the first view.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            await ApplyDefaultView(false);
            LoadData();
            ChangeView(0);
        }
        #endregion

        #region ExcuteSelect Methode

        /// <summary>
        /// After the base handling, only an FnBReportItem opens the detail dialog, with that item
        /// as the navigation data and the dialog buttons hidden. The dialog result is ignored, and
        /// any other parameter gets only the base behaviour.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);
            var s = parameter as FnBReportItem;
            if (s != null)
            {
                DialogPresenter.Show<FnBReportItemDetailViewModel>(new NavigationParameter(s), new DialogOptions("Detail") { HideButtons = true }, (dialogResult) =>
                {
                    //Do Nothing 
                });
            }
        }
        #endregion
    }
}
