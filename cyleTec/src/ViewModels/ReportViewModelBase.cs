/*
 * Holds the shared state and commands of a report screen that shows rows as a grid or a chart,
 * filtered by date range, sales channel, report type, dimensions and metrics. Each command opens a
 * dialog through DialogPresenter, writes the chosen values back into this object and then calls
 * LoadData. LoadData publishes a snapshot of the filters to the shared AppViewModel and awaits the
 * subclass's LoadDataCore on the UI thread. Saved user filters are mapped onto the same properties
 * by ApplyReportFilter, and ApplyDefaultView picks the first saved filter for the current report
 * type. The constructor subscribes to AppViewModel property changes and Dispose removes that
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

using cyleTec.ModelServices;
using cyleTec.DomainModels.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.UI.DataVisualization;
using Font = Intersoft.Fensalix.UI.DataVisualization.Font;
using Visibility = Intersoft.Fensalix.UI.DataVisualization.Visibility;


namespace cyleTec.ViewModels
{
    /// <summary>
    /// T is the row type of the inherited list. Subclasses must supply LoadDataCore, and may
    /// override GenerateChart, UpdateMetrics, UpdateChart and GetDimensions to fill the grid and
    /// the chart.
    /// </summary>
    public abstract class ReportViewModelBase<T> : ListViewModelBase<T> where T : class
    {
        private string _reportTypeText;
        private string _dateFilterText;
        private string _channelFilterText;
        private Chart _chart;
        private bool _gridVisible;
        private bool _chartVisible;
        private ReportDateFilterDisplay _dateFilter;
        private ReportChannelFilterDisplay _channelFilter;
        private bool _metricVisible;
        private bool _dimensionVisible;

        /// <summary>
        /// Index of the visible view. ChangeView treats 0 as grid and any other value as chart, and
        /// the setter raises a change only when the value really differs.
        /// </summary>
        private int _currentTabIndex;
        public int CurrentTabIndex {
            get { return _currentTabIndex; }
            set
            {
                if (_currentTabIndex != value)
                {
                    _currentTabIndex = value;
                    OnPropertyChanged("CurrentTabIndex");
                }
            }
        }

        /// <summary>
        /// Maps a report type's Value to chart settings. The constructor seeds it with one entry,
        /// SalesByRegister drawn as a Bar series.
        /// </summary>
        public Dictionary<string, ChartDefinition> CharDefinitiontDictionary { get; set; }
        public int MaxChartItem { get; set; }

        /// <summary>
        /// Set in Navigated from the navigation parameter's sender; it is null when that sender
        /// isn't a ViewModelBase.
        /// </summary>
        protected ViewModelBase SenderViewModel { get; set; }

        /// <summary>
        /// LoadData copies the filter names into these text properties just before each load, so
        /// the bound labels show what was actually requested.
        /// </summary>
        public string DateFilterText
        {
            get { return _dateFilterText; }
            set
            {
                if (_dateFilterText != value)
                {
                    _dateFilterText = value;
                    OnPropertyChanged("DateFilterText");
                }
            }
        }
       public string ChannelFilterText
        {
            get { return _channelFilterText; }
            set
            {
                if (_channelFilterText != value)
                {
                    _channelFilterText = value;
                    OnPropertyChanged("ChannelFilterText");
                }
            }
        }
		
		public string ReportTypeText
        {
            get { return _reportTypeText; }
            set
            {
                if (_reportTypeText != value)
                {
                    _reportTypeText = value;
                    OnPropertyChanged("ReportTypeText");
                }
            }
        }
        /// <summary>
        /// Unlike the other setters, this raises a change even when the same chart instance is
        /// assigned again.
        /// </summary>
        public Chart Chart
        {
            get { return _chart; }
            set { 
                _chart = value;
                OnPropertyChanged("Chart");
            }
        }
        /// <summary>
        /// ChangeView sets GridVisible and ChartVisible as a pair. ExecuteMetric reads GridVisible
        /// to choose between the list dialog and the single-metric dialog.
        /// </summary>
        public bool GridVisible
        {
            get { return _gridVisible; }
            set
            {
                if (_gridVisible != value)
                {
                    _gridVisible = value;
                    OnPropertyChanged("GridVisible");
                }
            }
        }
        public bool ChartVisible
        {
            get { return _chartVisible; }
            set
            {
                if (_chartVisible != value)
                {
                    _chartVisible = value;
                    OnPropertyChanged("ChartVisible");
                }
            }
        }
        public bool MetricVisible
        {
            get { return _metricVisible; }
            set
            {
                if (_metricVisible != value)
                {
                    _metricVisible = value;
                    OnPropertyChanged("MetricVisible");
                }
            }
        }
        public bool DimensionVisible
        {
            get { return _dimensionVisible; }
            set
            {
                if (_dimensionVisible != value)
                {
                    _dimensionVisible = value;
                    OnPropertyChanged("DimensionVisible");
                }
            }
        }


        public ReportChannelFilterDisplay ChannelFilter
        {
            get
            {
                return this._channelFilter;
            }
            set
            {
                if (this._channelFilter != value)
                {
                    this._channelFilter = value;
                    this.OnPropertyChanged("ChannelFilter");
                }
            }
        }

        public ReportDateFilterDisplay DateFilter
        {
            get
            {
                return _dateFilter;
            }
            set
            {
                if (_dateFilter != value)
                {
                    _dateFilter = value;
                    OnPropertyChanged("DateFilter");
                }
            }
        }

        /// <summary>
        /// The commands replace these lists with new instances rather than editing them in place,
        /// so anything still holding an old list keeps the old selection.
        /// </summary>
        public List<MetricItem> Metrics { get; set; }
        public List<MetricItem> Dimensions { get; set; }

        /// <summary>
        /// No default is set here, yet LoadData, ExecuteDateFilter and ApplyDefaultView all read
        /// it. It must be assigned before the first load, because LoadData reads ReportType.Name.
        /// </summary>
        public ReportTypeDisplay ReportType { get; set; }

        #region Connection
        /// <summary>
        /// Resolved from the application container on every read rather than cached.
        /// </summary>
        public IDashboardReportRepository ConnectionRepository
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<IDashboardReportRepository>(); }
        }
        #endregion


        #region Commands
        /// <summary>
        /// The constructor binds each command to the matching Execute method in the Handler region.
        /// </summary>
        public DelegateCommand DateFilterCommand { get; set; }
        public DelegateCommand ChannelFilterCommand { get; set; }
        public DelegateCommand ReportTypeCommand { get; set; }
        public DelegateCommand DimensionCommand { get; set; }
        public DelegateCommand MetricCommand { get; set; }
        public DelegateCommand ChangeViewCommand { get; set; }
        public DelegateCommand SaveReportCommand { get; set; }
		
        #endregion		
        #region Chart
        /// <summary>
        /// The single metric shown by the chart. It is chosen through the chart branch of
        /// ExecuteMetric, while grid mode uses the Metrics list.
        /// </summary>
        public MetricItem ChartMetric { get; set; }		
		#endregion // Chart
        #region AppViewModel
        /// <summary>
        /// Resolved from the container on every access. The constructor subscribes and Dispose
        /// unsubscribes through separate reads, so both must get the same instance for the handler
        /// removal to take effect.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); }
        }
        #endregion // AppViewModel

        #region Repositories
        /// <summary>
        /// Resolved from the container on every read and cast to the concrete repository type.
        /// </summary>
        public DomainModels.Commerce.IUserSavedFilterRepository UserSavedFilterRepository
        {
            get { return (Intersoft.AppFramework.Container.Current.Resolve<DomainModels.Commerce.IUserSavedFilterRepository>() as DomainModels.Commerce.UserSavedFilterRepository); }
        }
        #endregion // Repositories		

        /// <summary>
        /// Sets the defaults that ApplyDefaultView(true) restores later: start and end at now,
        /// channel All, date filter ThisMonth, and empty dimension and metric lists. GenerateChart
        /// is virtual and runs here, before any derived constructor body, so an override can't rely
        /// on fields that a subclass sets in its own constructor.
        /// </summary>
        public ReportViewModelBase()        
        {
            this.CharDefinitiontDictionary = new Dictionary<string, ChartDefinition>();
            this.CharDefinitiontDictionary.Add(ReportTypeDisplay.SalesByRegister.Value, new ChartDefinition { SeriesType="Bar"} );
            this.StartTime = DateTime.Now;
            this.EndTime = DateTime.Now;
            this.MaxChartItem = 12;
            this.ChannelFilter = ReportChannelFilterDisplay.All;
            this.DateFilter = ReportDateFilterDisplay.ThisMonth;

            this.Metrics = new List<MetricItem>();
            this.Dimensions = new List<MetricItem>();

            this.DateFilterCommand = new DelegateCommand(this.ExecuteDateFilter);
            this.ChannelFilterCommand = new DelegateCommand(this.ExecuteChannelFilter);
            this.ReportTypeCommand = new DelegateCommand(this.ExecuteReportType);
            this.DimensionCommand = new DelegateCommand(this.ExecuteDimension);
            this.MetricCommand = new DelegateCommand(this.ExecuteMetric);
            this.ChangeViewCommand = new DelegateCommand(this.ExecuteChangeView);
            this.SaveReportCommand = new DelegateCommand(this.ExecuteSaveReport);

            this.GenerateChart();
            #region AppViewModel Events
            // Subscribing to the shared AppViewModel keeps this object reachable from it until
            // Dispose removes the handler.
            this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            #endregion // Events
        }


        #region AppViewModel
        /// <summary>
        /// Reacts to two shared-state changes. A connectivity change refreshes the banner, and an
        /// outlet change reloads the data. That reload calls LoadDataCore directly, so it skips
        /// LoadData's activity indicator, filter labels, error toast and the snapshot published to
        /// AppViewModel.
        /// </summary>
        void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsConnectedToInternet")
            {
                this.AppViewModel.UpdateBannerPresenter();
            }

            if (e.PropertyName == "ChangeOutlet")
            {
                this.LoadDataCore();
            }
        }

        /// <summary>
        /// Removes the handler before the base dispose runs, so the shared AppViewModel stops
        /// calling into this object once it is disposed.
        /// </summary>
        protected override void Dispose(bool isDisposing)
        {
            #region AppViewModel Events
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            #endregion // Events
            base.Dispose(isDisposing);
        }

        #endregion // AppViewModel

        #region Methods
        /// <summary>
        /// Builds an empty chart. It has a numeric independent axis whose Gross Sales title is
        /// collapsed, a category dependent axis without line or ticks, a visible legend and title,
        /// and one empty ColumnSeries.
        /// </summary>
        protected virtual void GenerateChart()
        {
            // Chart
            this.Chart = new Chart();
            this.Chart.Title.Text = "Chart";
            this.Chart.Title.Font = new Font(".HelveticaNeueInterface-Light,#000000,14;Roboto,#000000,14,Bold");

            // Axis
            var zx = Axis.CreateDefaultIndependentAxis<NumericAxis>();
            zx.Font = new Font("Helvetica,#000000;Arial,#000000");
            zx.IsOriginVisible = false;
            zx.Title.Text = "Gross Sales";
            zx.Title.Visibility = Visibility.Collapsed;


            var zy = Axis.CreateDefaultDependentAxis<CategoryAxis>();
            zy.Font = new Font("Helvetica,#000000;Arial,#000000");
            zy.IsLineVisible = false;
            zy.IsTickVisible = false;


            this.Chart.IndependentAxis = zx;
            this.Chart.DependentAxis = zy;

            //Legend
            this.Chart.Legend.Visibility = Visibility.Visible;

            //Title
            this.Chart.Title.Visibility = Visibility.Visible;

            // Series
            var series = new ColumnSeries();
            // ChangeView clears Series when the view goes back from chart to grid, so this column
            // series only lasts until the first such switch.
            this.Chart.Series.Add(series);
        }

        /// <summary>
        /// Hook called after the metric selection changes in ExecuteMetric, in both grid and chart
        /// mode. It is empty here.
        /// </summary>
        protected virtual void UpdateMetrics()
        {
        }

        /// <summary>
        /// Joins the Value of each selected dimension with semicolons. For dimensions A and B the
        /// loop builds "A;B;", and the last character is then cut to give "A;B". With no dimensions
        /// the result stays an empty string.
        /// </summary>
        protected virtual string GetDimensions()
        {
            string stringDimensions = "";
            foreach(MetricItem metric in Dimensions)
            {
                stringDimensions += metric.Value + ";";
            }

            if (stringDimensions.Length > 2)
            {
                stringDimensions = stringDimensions.Substring(0, stringDimensions.Length - 1);
            }

            return stringDimensions;
        }

        /// <summary>
        /// Schedules the load on the UI thread through IViewService and returns before the load
        /// finishes, so callers can't await it. The current ReportType and a new
        /// ReportViewModelBaseModel holding the filters and time range are published to
        /// AppViewModel before LoadDataCore runs. That way the shared snapshot matches the request
        /// even if the load then fails.
        /// </summary>
        protected virtual void LoadData()
        {
            var vs = Intersoft.Fensalix.ServiceProvider.GetService<IViewService>();
            vs.RunOnUIThread(async () =>
            {
                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Show("Loading...", ActivityStyle.ActivityAndText);
                }

                // These reads need ReportType, DateFilter and ChannelFilter to be non-null.
                ReportTypeText = ReportType.Name;
                DateFilterText = DateFilter.Name;
                ChannelFilterText = ChannelFilter.Name;

                AppViewModel.CurrentReportType = ReportType;

                var reportModel = new ReportViewModelBaseModel();
                reportModel.Dimensions = Dimensions;
                reportModel.Metrics = Metrics;
                reportModel.ReportType = ReportType;
                reportModel.Channel = ChannelFilter;
                reportModel.DateFilter = DateFilter;

                reportModel.StartTime = StartTime;
                reportModel.EndTime = EndTime;

                AppViewModel.CurrentReportViewModel = reportModel;

                // A failure is shown as a toast when a presenter exists and is logged in every
                // case. It doesn't escape the lambda, so the activity indicator below is hidden
                // after both success and failure.
                try
                {
                    await LoadDataCore();                    
                }
                catch (Exception e1)
                {
                    if (ToastPresenter != null) { ToastPresenter.Show(e1.Message, "Error retrieving report data"); }
                    this.Logger.Error("Error retrieving report data ", e1.Message);
                }

                if (this.ActivityPresenter != null)
                {
                    this.ActivityPresenter.Hide();
                }
            });
        }

        /// <summary>
        /// Fetches and applies the report data for the current filters. LoadData awaits it, and the
        /// outlet-change handler calls it on its own.
        /// </summary>
        protected abstract Task LoadDataCore();

        /// <summary>
        /// Hook for redrawing the chart, empty here. ChangeView calls it when switching to chart,
        /// and ExecuteMetric calls it after a chart metric is chosen.
        /// </summary>
        protected virtual void UpdateChart()
        {
        } 
        #endregion

        #region Handler
        /// <summary>
        /// The time range of the report. For Last14Days, Last21Days and Last28Days it is recomputed
        /// from now. For Custom it comes from the dialog or a saved filter, and the other presets
        /// keep whatever the dialog returned.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        /// <summary>
        /// SalesByDay, RegisterActivitiesByUser, RegisterClosureSummary and UserByWorkShift get a
        /// shorter preset list with spans of 7, 14, 21 or 28 days plus Custom. Every other report
        /// type gets the general list.
        /// </summary>
        public void ExecuteDateFilter(object parameter)
        {
            var items = new ObservableCollection<ReportDateFilterDisplay>();

            if (this.ReportType == ReportTypeDisplay.SalesByDay ||
                this.ReportType == ReportTypeDisplay.RegisterActivitiesByUser ||
                this.ReportType == ReportTypeDisplay.RegisterClosureSummary ||
                this.ReportType == ReportTypeDisplay.UserByWorkShift)
            {
                items.Add(ReportDateFilterDisplay.Last7Days);
                items.Add(ReportDateFilterDisplay.Last14Days);
                items.Add(ReportDateFilterDisplay.Last21Days);
                items.Add(ReportDateFilterDisplay.Last28Days);
                items.Add(ReportDateFilterDisplay.Custom);                
            }
            else
            {
                items.Add(ReportDateFilterDisplay.Last7Days);
                items.Add(ReportDateFilterDisplay.Last30Days);
                items.Add(ReportDateFilterDisplay.Last90Days);
                items.Add(ReportDateFilterDisplay.LastMonth);
                items.Add(ReportDateFilterDisplay.ThisMonth);
                items.Add(ReportDateFilterDisplay.ThisWeek);
                items.Add(ReportDateFilterDisplay.ThisYear);
                items.Add(ReportDateFilterDisplay.Today);
                items.Add(ReportDateFilterDisplay.Yesterday);
                items.Add(ReportDateFilterDisplay.Custom);
            }

            

            var dateListModel = new DateListModel();
            dateListModel.SourceItems = items;
            dateListModel.StartTime = this.StartTime;
            dateListModel.EndTime = this.EndTime;

            // Preselects the current filter in the dialog. If that filter isn't in this list,
            // SelectedItem stays unset.
            foreach (ReportDateFilterDisplay item in dateListModel.SourceItems)
            {
                if (item.Equals(this.DateFilter))
                {
                    dateListModel.SelectedItem = item;
                }
            }            

            this.DialogPresenter.Show<DateFilterFormViewModel>(new NavigationParameter(dateListModel), new DialogOptions("Select Date Filter"), (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.Positive)
                {
                    DateFilterFormViewModel vm = (DateFilterFormViewModel)dialogResult.ViewModel;
                    if (vm.Item != null)
                    {
                        // Setting ShouldClose to false keeps the dialog open with its message so
                        // the range can be corrected, and none of the filter properties change.
                        if (vm.Item.StartTime > vm.Item.EndTime) 
                        {
                            vm.MessagePresenter.Show("Start date can't be later than end date.");
                            dialogResult.ShouldClose = false;
                            return;
                        }

                        DateFilter = vm.Item.SelectedItem;
                        StartTime = vm.Item.StartTime;
                        EndTime = vm.Item.EndTime;

                        // These three presets override the dates the dialog returned. For example,
                        // picking Last21Days sets EndTime to now and StartTime to exactly 21 days
                        // earlier, time of day included.
                        if (DateFilter == ReportDateFilterDisplay.Last14Days)
                        {
                            EndTime = DateTime.Now;
                            StartTime = DateTime.Now.AddDays(-14);
                        }
                        else if (DateFilter == ReportDateFilterDisplay.Last21Days)
                        {
                            EndTime = DateTime.Now;
                            StartTime = DateTime.Now.AddDays(-21);
                        }
                        else if (DateFilter == ReportDateFilterDisplay.Last28Days)
                        {
                            EndTime = DateTime.Now;
                            StartTime = DateTime.Now.AddDays(-28);
                        }
                        // LoadData only schedules the load and catches its own errors, so the
                        // dialog closes without waiting for the data.
                        LoadData();
                        dialogResult.ShouldClose = true;                        
                    }
                }
            });
        }



        /// <summary>
        /// Passed into the channel dialog and updated from its result, so the choice carries over
        /// to the next time the dialog opens.
        /// </summary>
        public bool ShowDataOnDifferentSeries { get; set; }
        /// <summary>
        /// Offers all four channels, passes ChartVisible as IsInChartView and preselects the
        /// current channel. ChannelFilter and ShowDataOnDifferentSeries are written back, followed
        /// by a reload, only when the dialog closes with the positive button and returns an item.
        /// </summary>
        public void ExecuteChannelFilter(object parameter)
        {
            var items = new ObservableCollection<ReportChannelFilterDisplay>();

            items.Add(ReportChannelFilterDisplay.All);
            items.Add(ReportChannelFilterDisplay.Online);
            items.Add(ReportChannelFilterDisplay.PointOfSale);
            items.Add(ReportChannelFilterDisplay.SocialMedia);

            var channelListModel = new ChannelListModel();
            channelListModel.SourceItems = items;
            channelListModel.IsInChartView = this.ChartVisible;

            foreach (ReportChannelFilterDisplay item in channelListModel.SourceItems)
            {
                if (item.Equals(this.ChannelFilter))
                {
                    channelListModel.SelectedItem = item;
                }
            }
            channelListModel.ShowDataOnDifferentSeries = ShowDataOnDifferentSeries;

            this.DialogPresenter.Show<ChannelListFormViewModel>(new NavigationParameter(channelListModel), new DialogOptions("Select Report Channel"), (dialogResult) =>
                {
                    if (dialogResult.Button == DialogButton.Positive)
                    {
                        ChannelListFormViewModel vm = (ChannelListFormViewModel)dialogResult.ViewModel;
                        if (vm.Item != null)
                        {
                            ChannelFilter = vm.Item.SelectedItem;
                            ShowDataOnDifferentSeries = vm.Item.ShowDataOnDifferentSeries;
                            LoadData();
                        }
                    }
                });
        }

        /// <summary>
        /// Changing the report type discards the dimensions and metrics chosen for the previous
        /// type.
        /// </summary>
        public void ExecuteReportType(object parameter)
        {
            this.DialogPresenter.Show<OrderSalesReportTypeListViewModel>(new NavigationParameter(this.ReportType), new DialogOptions("Select Report Type"), async (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.Positive)
                {
                    OrderSalesReportTypeListViewModel vm = (OrderSalesReportTypeListViewModel)dialogResult.ViewModel;
                    if (vm.SelectedItem != null)
                    {
                        ReportType = vm.SelectedItem;
                        Dimensions = new List<MetricItem>();
                        Metrics = new List<MetricItem>();
                        // ExecuteDateFilter offers SalesByDay only the 7, 14, 21 and 28 day
                        // presets plus Custom. Any other current filter, such as the default
                        // ThisMonth, is therefore switched to Last7Days. Custom is not in the kept
                        // set, so a custom range is replaced too.
                        if (this.ReportType == ReportTypeDisplay.SalesByDay)
                        {
                            if (this.DateFilter != ReportDateFilterDisplay.Last7Days &&
                                this.DateFilter != ReportDateFilterDisplay.Last14Days &&
                                this.DateFilter != ReportDateFilterDisplay.Last21Days &&
                                this.DateFilter != ReportDateFilterDisplay.Last28Days)
                            {
                                DateFilter = ReportDateFilterDisplay.Last7Days;
                            }
                        }
                        // Awaited first, so the first saved filter for the new type, if there is
                        // one, can fill the cleared lists and the filters before the load starts.
                        await ApplyDefaultView();
                        LoadData();
                    }
                }
            });
        }

        /// <summary>
        /// A positive result with no selection yields an empty list rather than null, so
        /// GetDimensions and the published snapshot always see a list.
        /// </summary>
        public void ExecuteDimension(object parameter)
        {
            this.DialogPresenter.Show<DimensionListFilterViewModel>(new NavigationParameter(Dimensions), new DialogOptions("Select Dimensions"), (dialogResult) =>
            {
                if (dialogResult.Button == DialogButton.Positive)
                {
                    DimensionListFilterViewModel vm = (DimensionListFilterViewModel)dialogResult.ViewModel;
                    if (vm.SelectedItems != null)
                    {
                        Dimensions = vm.SelectedItems.ToList();
                    }
                    else
                    {
                        Dimensions = new List<MetricItem>();
                    }
                    LoadData();
                }
            });
        }
	
        /// <summary>
        /// Grid and chart pick metrics differently. The grid takes a list and refreshes by raising
        /// Items without a new load. The chart takes one metric and redraws through UpdateChart.
        /// </summary>
        public void ExecuteMetric(object parameter)
        {
            if (this.GridVisible) {
                this.DialogPresenter.Show<MetricListFilterViewModel>(new NavigationParameter(Metrics), new DialogOptions("Select Metrics"), (dialogResult) =>
                {
                    if (dialogResult.Button == DialogButton.Positive)
                    {
                        MetricListFilterViewModel vm = (MetricListFilterViewModel)dialogResult.ViewModel;
                        if (vm.SelectedItems != null)
                        {
                            Metrics = vm.SelectedItems.ToList();
                        }
                        else
                        {
                            Metrics = new List<MetricItem>();
                        }

                        // Metrics now refers to a new list, so the shared report snapshot is
                        // pointed at it as well. This reads CurrentReportViewModel, which LoadData
                        // sets.
                        this.AppViewModel.CurrentReportViewModel.Metrics = Metrics;

                        UpdateMetrics();

                        // Raising Items makes bindings reread the current rows against the new
                        // metric selection without fetching data again.
                        OnPropertyChanged("Items");
                    }
                });
            }
            else
            {
                this.DialogPresenter.Show<ChartMetricViewModel>(new NavigationParameter(ChartMetric), new DialogOptions("Select Metrics"), (dialogResult) =>
                {
                    if (dialogResult.Button == DialogButton.Positive)
                    {
                        ChartMetricViewModel vm = (ChartMetricViewModel)dialogResult.ViewModel;
                        ChartMetric = vm.SelectedItem;
                        UpdateMetrics();
                        UpdateChart();

                        OnPropertyChanged("Items");
                    }
                });
            }
        }

        /// <summary>
        /// Switches between grid (mode 0) and chart (any other mode). The series are cleared before
        /// CurrentTabIndex is updated, because the check needs the old index to know the chart was
        /// showing. Going from 1 to 0 empties and refreshes the chart, while 0 to 0 or any switch
        /// to chart leaves it alone.
        /// </summary>
        public void ChangeView(int mode)
        {
            // 0 : Grid, 1 : Chart
            if (CurrentTabIndex == 1 && mode == 0 && this.Chart != null && this.Chart.Series != null)
            {
                this.Chart.Series.Clear();
                this.Chart.Refresh();
            }

            this.CurrentTabIndex = mode;

            if (mode == 0)
            {
                GridVisible = true;
                ChartVisible = false;
            }
            else
            {
                ChartVisible = true;
                GridVisible = false;
                // UpdateChart runs on every switch to chart view, so an override can refill the
                // series that were cleared when the chart was last left.
                UpdateChart();
            }
        }

        public void ExecuteChangeView(object parameter)
        {
            // The dialog shows no buttons and the callback doesn't check which button was used.
            // Any result whose SelectedItem isn't "Grid", including a null selection, switches to
            // chart view.
            this.DialogPresenter.Show<ReportViewModeViewModel>(new NavigationParameter(this.CurrentTabIndex), new DialogOptions("Change Report View") { HideButtons = true }, (dialogResult) =>
            {
                if (((ReportViewModeViewModel)dialogResult.ViewModel).SelectedItem == "Grid")
                {
                    ChangeView(0);                    
                }
                else
                {
                    ChangeView(1);                    
                }
            });
        }

        /// <summary>
        /// Declared async void, so callers can't await it. On phones this object is made the owner
        /// of the banner presenter before the cloud connection is tested.
        /// </summary>
        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            SenderViewModel = parameter.Sender as ViewModelBase;

            var appService = this.GetService<IApplicationService>();
            if (appService.GetContext().Device.Kind == DeviceKind.Phone)
                Intersoft.Fensalix.ServiceProvider.GetService<IPresenterService>().GetPresenter<Intersoft.Fensalix.UI.Core.IBannerPresenter>().SetOwner(this);

            await AppViewModel.TestAdminCloudConnection();
        }
	#region Filter
	
        /// <summary>
        /// The saved filter applied most recently; it is passed to the saved-filters dialog as its
        /// navigation parameter.
        /// </summary>
        public DomainModels.Commerce.UserSavedFilter SelectedFilter { get; set; }

        /// <summary>
        /// Copies a saved filter into the live properties without loading data. Dimensions and
        /// metrics are replaced only when the saved lists have entries; otherwise the current ones
        /// stay. Each saved string becomes a MetricItem carrying only its Value. With a null
        /// FilterModel, only SelectedFilter changes.
        /// </summary>
        public void ApplyReportFilter(DomainModels.Commerce.UserSavedFilter userSavedFilter)
        {
            SelectedFilter = userSavedFilter;
            if (userSavedFilter.FilterModel != null)
            {
                if (userSavedFilter.FilterModel.Dimensions != null && userSavedFilter.FilterModel.Dimensions.Any())
                {
                    var dimensions = new List<MetricItem>();
                    foreach (var dimension in userSavedFilter.FilterModel.Dimensions)
                    {
                        dimensions.Add(new MetricItem { Value = dimension });
                    }
                    Dimensions = dimensions;
                }
                if (userSavedFilter.FilterModel.Metrics != null && userSavedFilter.FilterModel.Metrics.Any())
                {
                    var metrics = new List<MetricItem>();
                    foreach (var metric in userSavedFilter.FilterModel.Metrics)
                    {
                        metrics.Add(new MetricItem { Value = metric });
                    }
                    Metrics = metrics;
                }
                if (userSavedFilter.FilterModel.SystemFilter != null)
                {
                    // A range name that matches none of the strings below leaves DateFilter
                    // unchanged. For Custom only the date parts are kept, so a saved start of
                    // 14:30 on some day becomes midnight of that day.
                    if (!string.IsNullOrEmpty(userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange))
                    {
                        if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "Today")
                        {
                            DateFilter = ReportDateFilterDisplay.Today;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "Yesterday")
                        {
                            DateFilter = ReportDateFilterDisplay.Yesterday;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "ThisWeek")
                        {
                            DateFilter = ReportDateFilterDisplay.ThisWeek;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "ThisMonth")
                        {
                            DateFilter = ReportDateFilterDisplay.ThisMonth;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "ThisYear")
                        {
                            DateFilter = ReportDateFilterDisplay.ThisYear;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "Last7Days")
                        {
                            DateFilter = ReportDateFilterDisplay.Last7Days;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "Last30Days")
                        {
                            DateFilter = ReportDateFilterDisplay.Last30Days;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "LastMonth")
                        {
                            DateFilter = ReportDateFilterDisplay.LastMonth;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "Last90Days")
                        {
                            DateFilter = ReportDateFilterDisplay.Last90Days;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.PredefinedDateRange == "Custom")
                        {
                            DateFilter = ReportDateFilterDisplay.Custom;
                            StartTime = userSavedFilter.FilterModel.SystemFilter.CustomStartDate.Date;
                            EndTime = userSavedFilter.FilterModel.SystemFilter.CustomEndDate.Date;
                        }
                    }
                    // Only "pos" and "web" map to a specific channel. Any other value, an empty
                    // one included, resets the channel to All, so SocialMedia is never restored
                    // from a saved filter. When SystemFilter is null, the channel is left as it
                    // is.
                    if (!string.IsNullOrEmpty(userSavedFilter.FilterModel.SystemFilter.Channel))
                    {
                        if (userSavedFilter.FilterModel.SystemFilter.Channel == "pos")
                        {
                            ChannelFilter = ReportChannelFilterDisplay.PointOfSale;
                        }
                        else if (userSavedFilter.FilterModel.SystemFilter.Channel == "web")
                        {
                            ChannelFilter = ReportChannelFilterDisplay.Online;
                        }
                        else
                        {
                            ChannelFilter = ReportChannelFilterDisplay.All;
                        }
                    }
                    else
                    {
                        ChannelFilter = ReportChannelFilterDisplay.All;
                    }                    
                }
            }
        }

        /// <summary>
        /// Applies the first saved filter the AppViewModel returns for the current report type.
        /// When there is none and fromRefresh is true, the filters fall back to the constructor
        /// defaults; when fromRefresh is false they stay as they are. Any exception while fetching
        /// the filters is caught and ignored, leaving the current filters in place.
        /// </summary>
        public async Task ApplyDefaultView(bool fromRefresh = false)
        {
            try
            {
                var userSavedFilters = await this.AppViewModel.GetUserSavedFilters(this.ReportType.Value, true);
                if (userSavedFilters != null && userSavedFilters.Any())
                {
                    var firstFilter = userSavedFilters.FirstOrDefault();
                    ApplyReportFilter(firstFilter);
                }
                else
                {
                    if (fromRefresh)
                    {
                        StartTime = DateTime.Now;
                        EndTime = DateTime.Now;
                        ChannelFilter = ReportChannelFilterDisplay.All;
                        DateFilter = ReportDateFilterDisplay.ThisMonth;
                        Metrics = new List<MetricItem>();
                        Dimensions = new List<MetricItem>();
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the saved-filters dialog with Apply and Cancel buttons. Apply with a selected,
        /// undeleted filter applies that filter and reloads. Otherwise, whether Apply or Cancel was
        /// pressed, the dialog's NeedRefresh flag triggers a reset through ApplyDefaultView(true)
        /// and a reload, so a refresh the dialog asks for also happens when it is cancelled.
        /// </summary>
        public void ExecuteSaveReport(object parameter)
        {
            this.DialogPresenter.Show<SaveReportListViewModel>(new NavigationParameter(this.SelectedFilter), new DialogOptions("Saved Filters") { HideButtons = false, NegativeButtonText = "Cancel", PositiveButtonText = "Apply" }, async (dialogResult) =>
            {
                var vm = (SaveReportListViewModel)dialogResult.ViewModel;
                if (dialogResult.Button == DialogButton.Positive)
                {
                    if (vm.SelectedItem != null && !vm.SelectedItem.IsDeleted)
                    {
                        ApplyReportFilter(vm.SelectedItem);
                        LoadData();
                    }
                    else if (vm.NeedRefresh)                    
                    {
                        await ApplyDefaultView(true);
                        LoadData();
                    }
                }
                else if(vm.NeedRefresh)
                {
                    await ApplyDefaultView(true);
                    LoadData();
                }
            });
        }
	#endregion
        #endregion // Handler
    }
}
