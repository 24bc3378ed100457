/*
 * Loads a tax report twice on each load and shows it as a grid and a chart. The first query,
 * grouped at most by channel, feeds ChartItems. The second, grouped by the user's dimensions,
 * feeds Data, Items and Total. Metrics, dimension-column flags and chart series are rebuilt after
 * both queries return. Navigation applies the default view, starts loading and switches to view 0.
 * Selecting a grid row opens a detail dialog for that item.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Models;
using cyleTec.Resources;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    public class TaxReportViewModel : ReportViewModelBase<TaxReportItem>
    {
        #region Public Member
        /// <summary>
        /// Backs Total, which is recomputed at the end of every LoadDataCore.
        /// </summary>
        private decimal _total;

        /// <summary>
        /// Keeps the whole result of the grid query; Items is a list copied from its Items.
        /// </summary>
        public TaxReportData Data { get; set; }
        /// <summary>
        /// Holds the chart query's items; UpdateChart may overwrite it with a trimmed top-N list,
        /// which stays until the next load.
        /// </summary>
        public List<TaxReportItem> ChartItems { get; set; }
        
        #endregion

        #region Interaction
        /// <summary>
        /// Each visibility flag raises a change notification only when its value actually changes,
        /// so rerunning UpdateDimension with the same dimensions notifies nothing.
        /// </summary>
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

        public bool DayVisible
        {
            get { return _dayVisible; }
            set
            {
                if (_dayVisible != value)
                {
                    _dayVisible = value;
                    OnPropertyChanged("DayVisible");
                }
            }
        }

        public bool YearVisible
        {
            get { return _yearVisible; }
            set
            {
                if (_yearVisible != value)
                {
                    _yearVisible = value;
                    OnPropertyChanged("YearVisible");
                }
            }
        }

        public bool MonthVisible
        {
            get { return _monthVisible; }
            set
            {
                if (_monthVisible != value)
                {
                    _monthVisible = value;
                    OnPropertyChanged("MonthVisible");
                }
            }
        }

        public bool HourVisible
        {
            get { return _hourVisible; }
            set
            {
                if (_hourVisible != value)
                {
                    _hourVisible = value;
                    OnPropertyChanged("HourVisible");
                }
            }
        }

        public bool RegionVisible
        {
            get { return _regionVisible; }
            set
            {
                if (_regionVisible != value)
                {
                    _regionVisible = value;
                    OnPropertyChanged("RegionVisible");
                }
            }
        }

        public decimal Total
        {
            get { return _total; }
            set
            {
                if (_total != value)
                {
                    _total = value;
                    OnPropertyChanged("Total");
                }
            }
        }

        #endregion

        private bool _channelVisible;
        private bool _dayVisible;
        private bool _yearVisible;
        private bool _monthVisible;
        private bool _hourVisible;
        private bool _regionVisible;

        #region Constructor
        /// <summary>
        /// The metric Value "MetricTotalTaxes" contains "TotalTaxes", which is the test UpdateChart
        /// uses both to trim items and to add data points.
        /// </summary>
        public TaxReportViewModel()
        {
            ReportType = ReportTypeDisplay.TaxByRates;
            ChartMetric = new MetricItem()
            {
                Name = "Total Taxes",
                Value = "MetricTotalTaxes"
            };
            Title = "Tax Report";
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Sets each flag by whether Dimensions holds an entry with that Value; for example,
        /// {Channel, Region} turns ChannelVisible and RegionVisible on and the other four off. When
        /// Dimensions is empty, only DimensionVisible is cleared, and the six flags keep their
        /// earlier values.
        /// </summary>
        private void UpdateDimension()
        {
            if (Dimensions.Any())
            {
                DimensionVisible = true;
                if (Dimensions.Where(o => o.Value == "Channel").FirstOrDefault() != null)
                    ChannelVisible = true;
                else ChannelVisible = false;

                if (Dimensions.Where(o => o.Value == "ClosedDateDay").FirstOrDefault() != null)
                    DayVisible = true;
                else DayVisible = false;

                if (Dimensions.Where(o => o.Value == "ClosedDateYear").FirstOrDefault() != null)
                    YearVisible = true;
                else YearVisible = false;

                if (Dimensions.Where(o => o.Value == "ClosedDateMonth").FirstOrDefault() != null)
                    MonthVisible = true;
                else MonthVisible = false;

                if (Dimensions.Where(o => o.Value == "ClosedDateHour").FirstOrDefault() != null)
                    HourVisible = true;
                else HourVisible = false;

                if (Dimensions.Where(o => o.Value == "Region").FirstOrDefault() != null)
                    RegionVisible = true;
                else RegionVisible = false;
            }
            else
                DimensionVisible = false;
        }

        protected override void UpdateChart()
        {
            if (ChartItems != null)
            {
                // For example, 25 items with MaxChartItem 10 leave the 10 largest by TotalTaxes;
                // with another metric, no trimming happens.
                if (ChartItems.Count > MaxChartItem && ChartMetric.Value.Contains("TotalTaxes"))
                    ChartItems = ChartItems.OrderByDescending(o => o.TotalTaxes).Take(MaxChartItem).ToList();

                Chart.IndependentAxis.Title.Text = ChartMetric.Name;

                // Items are split by channel only when all channels are shown and separate series
                // are wanted; the legend appears only in that case.
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    Chart.Legend.Visibility = Intersoft.Fensalix.UI.DataVisualization.Visibility.Visible;
                else
                    Chart.Legend.Visibility = Intersoft.Fensalix.UI.DataVisualization.Visibility.Collapsed;

                // When the items are not split, this list holds every item, so series 1 becomes
                // the single unsplit series.
                List<TaxReportItem> chartPOS = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    chartPOS = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.PointOfSale.Value).ToList();
                else
                    chartPOS = ChartItems.ToList();

                // When the items are not split, chartOLS and chartSOCMED stay null; the loop tests
                // the same condition before calling Any(), and because && short-circuits, those
                // nulls are never read.
                List<TaxReportItem> chartOLS = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    chartOLS = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.Online.Value).ToList();

                List<TaxReportItem> chartSOCMED = null;
                if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                    chartSOCMED = ChartItems.Where(o => o.Channel == ReportChannelFilterDisplay.SocialMedia.Value).ToList();

                Chart.Series.Clear();
                var newSeries = new ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series>();
                // The values 1, 2 and 3 stand for Point of Sale, Online and Social Media. Series 2
                // and 3 are skipped when their list is empty, but series 1 is added even when
                // empty.
                for (int i = 1; i <= 3; i++)
                {
                    List<TaxReportItem> list = null;

                    if (i == 1)
                        list = chartPOS;
                    if (i == 2 && ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries && chartOLS.Any())
                        list = chartOLS;
                    if (i == 3 && ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries && chartSOCMED.Any())
                        list = chartSOCMED;

                    if (list != null)
                    {
                        Intersoft.Fensalix.UI.DataVisualization.Series serie = null;

                        // If the report type has a chart definition whose SeriesType is "Bar", a
                        // BarSeries is used; if it has no definition at all, a ColumnSeries is
                        // used.
                        if (CharDefinitiontDictionary.ContainsKey(ReportType.Value))
                        {
                            if (CharDefinitiontDictionary[ReportType.Value].SeriesType == "Bar")
                                serie = new Intersoft.Fensalix.UI.DataVisualization.BarSeries();
                        }
                        else
                            serie = new Intersoft.Fensalix.UI.DataVisualization.ColumnSeries();


                        if (serie != null)
                        {
                            serie.Items.Clear();
                            foreach (var item in list)
                            {
                                // Points are added only for the total-taxes metric; any other
                                // metric leaves the series with no points.
                                if (ChartMetric != null && ChartMetric.Value.Contains("TotalTaxes"))
                                    serie.Items.Add(new Intersoft.Fensalix.UI.DataVisualization.DataPoint(item.Title, (double)item.TotalTaxes));
                            }
                        }

                        // serie is null when a defined SeriesType is not "Bar"; no series is added
                        // then.
                        if (serie == null)
                            continue;
                        serie.IsDataLabelVisible = true;

                        if (i == 1)
                        {
                            // An unsplit single series gets an empty title, which matches the
                            // legend being collapsed.
                            if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                                serie.Title = ReportChannelFilterDisplay.PointOfSale.Name;
                            else
                                serie.Title = "";
                        }
                        else if (i == 2)
                            serie.Title = ReportChannelFilterDisplay.Online.Name;
                        else if (i == 3)
                            serie.Title = ReportChannelFilterDisplay.SocialMedia.Name;

                        newSeries.Add(serie);
                    }
                }
                // A new collection is assigned and the chart refreshed so the view picks up the
                // rebuilt series.
                Chart.Series = newSeries;
                Chart.Refresh();
            }
        }

        protected override async Task LoadDataCore()
        {
            string dimensionString = "";
            // The chart query groups by "Channel" only when series are split by channel; otherwise
            // it passes an empty dimension string, and the user's grid dimensions never reach the
            // chart.
            if (ChannelFilter == ReportChannelFilterDisplay.All && ShowDataOnDifferentSeries)
                dimensionString = "Channel";

            var chartData = await ConnectionRepository.GetTaxReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, dimensionString, StartTime, EndTime);
            ChartItems = chartData.Items.ToList();

            // The grid query uses the user's chosen dimensions from GetDimensions(), so its rows
            // can be finer than the chart's.
            var gridData = await ConnectionRepository.GetTaxReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value, GetDimensions(), StartTime, EndTime);
            Data = gridData;
            Items = (Data.Items.ToList());

            // This order matters: UpdateChart reads ChartItems and the chart metric, so it runs
            // only after both queries and the metric update.
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();

            decimal total;

            total = 0;

            // The sum runs over the grid Items, not ChartItems, so top-N trimming never changes
            // it; for example, rows of 10.5 and 4.5 give a Total of 15.
            foreach (var item in Items)
            {
                total += item.TotalTaxes;
            }

            Total = total;
        }

        #endregion

        #region Command Methods

        public async override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            // This is awaited, so it completes before LoadData is called; ChangeView(0) then
            // follows the LoadData call directly, without awaiting it.
            await ApplyDefaultView(false);

            LoadData();
            ChangeView(0);
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            // A parameter that is not a TaxReportItem opens no dialog; the dialog's result
            // callback does nothing.
            var selectedItem = parameter as TaxReportItem;
            if (selectedItem != null)
                DialogPresenter.Show<TaxReportItemDetailViewModel>(new NavigationParameter(selectedItem), new DialogOptions("Detail") { HideButtons = true }, result => { });
        }
        #endregion
    }
}
