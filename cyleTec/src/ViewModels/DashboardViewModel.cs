/*
 * Builds and fills three dashboard charts (an area chart of orders, a bar chart of best-selling
 * products, a doughnut of top products by sales) plus gross, net and average sales figures for one
 * chosen period. The data comes from the dashboard report repository and is cached in
 * CommerceAppSettings.ReportData, which is saved through IUserSettingsService. On navigation the
 * cached report is drawn first, and the online fetch runs only when
 * AppViewModel.DashboardDataLoaded is not yet set. Refresh, filter and AppViewModel notifications
 * follow a fixed order: fetch with LoadOnlineData, redraw with the Apply methods, then persist
 * with UpdateLocalData. SelectedIndex (0 to 7) chooses which period slice of every data object is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.UI.Core;
using Intersoft.Fensalix.ViewModels;
using Intersoft.Fensalix.UI.DataVisualization;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Intersoft.Fensalix.Drawing;
using cyleTec.DomainModels.Models;
using cyleTec.Models;
using cyleTec.ModelServices;
using Intersoft.Fensalix.Data.EntityModel;
using Intersoft.Fensalix.Containers;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
	/// <summary>
	/// View model behind the dashboard screen; the chart properties raise change notifications so
	/// that a bound view picks up replaced Chart instances.
	/// </summary>
	public class DashboardViewModel : ViewModelBase
	{
		#region Fields
		/// <summary>
		/// Backs Chart, the area chart whose first SmoothAreaSeries ApplyOrderChart fills.
		/// </summary>
		private Chart _chart;
		/// <summary>
		/// Backs Chart2, the bar chart whose Series collection ApplyBestSellingData replaces on
		/// every redraw.
		/// </summary>
		private Chart _chart2;
		/// <summary>
		/// Backs Chart3, the doughnut chart whose first PieSeries ApplyTopSalesByProductData fills
		/// in place.
		/// </summary>
		private Chart _chart3;
		private decimal _grossSales;
		private decimal _netSales;
		private decimal _averageSales;
		private string _averageSalesText;
		#endregion

		#region Constructors

		public DashboardViewModel ()
		{
			// The charts are generated before anything else can call an Apply method, because each
			// Apply method does nothing while its chart is null.
			this.Title = "Dashboard";

			// Source of all online report data; LoadOnlineData is the only caller.
			this.ConnectionRepository = Container.Current.Resolve<IDashboardReportRepository>();

			this.GenerateAreaChart ();
			this.GenerateDoughnutChart ();
			this.GenerateBarChart ();

			this.EntityContainer = new EntityContainer();
			// Attaches the report data that is current at construction time; if Navigated later
			// loads ReportData, that new instance is not attached here.
			this.EntityContainer.AttachEntity (CommerceAppSettings.ReportData);

			this.RefreshCommand = new DelegateCommand (this.ExecuteRefresh);

			// Stays subscribed until Dispose removes the handler; the notifications drive store,
			// outlet and refresh-chart reloads.
			this.AppViewModel.PropertyChanged += this.AppViewModel_PropertyChanged;

			this.FilterCommand = new DelegateCommand (this.ExecuteFilter);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Set after a local or online load; UpdateData redraws only while it is true, so a tab
		/// switch before any load only records the index.
		/// </summary>
		bool IsDataLoaded{get;set;}

		/// <summary>
		/// Period shown by every chart: 0 Today, 1 This Week, 2 This Month, 3 Last Three Month, 4
		/// Yesterday, 5 Last Seven Days, 6 Last Thirty Days, 7 Last Month, matching GetPosition.
		/// </summary>
		public int SelectedIndex { get; set;}

		public Chart Chart {
			get { return _chart; }
			set {
				_chart = value;
				this.OnPropertyChanged ("Chart");
			}
		}

		public Chart Chart2 {
			get { return _chart2; }

			set { 
				_chart2 = value;
				this.OnPropertyChanged ("Chart2");}
		}

		public Chart Chart3 {
			get { return _chart3; }

			set { 
				_chart3 = value;
				this.OnPropertyChanged ("Chart3");}
		}

		/// <summary>
		/// Filled from the fourth trend entry in ApplyOrderChart; the setter raises a notification
		/// only when the value changes.
		/// </summary>
		public decimal AverageSales
		{
			get{ return _averageSales;}
			set
			{
				if (_averageSales != value) {
					_averageSales = value;
					OnPropertyChanged ("AverageSales");
				}
			}
		}

		/// <summary>
		/// Upper-cased title of the fourth trend entry, or "Average Sales" when fewer than four
		/// entries exist.
		/// </summary>
		public string AverageSalesText
		{
			get{ return _averageSalesText;}
			set
			{
				if (_averageSalesText != value) {
					_averageSalesText = value;
					OnPropertyChanged ("AverageSalesText");
				}
			}
		}

		public decimal GrossSales{
			get{ return _grossSales;}
			set
			{
				if (_grossSales != value) {
					_grossSales = value;
					OnPropertyChanged ("GrossSales");
				}
			}
		}

		public decimal NetSales{
			get{ return _netSales;}
			set
			{
				if (_netSales != value) {
					_netSales = value;
					OnPropertyChanged ("NetSales");
				}
			}
		}

		public AppViewModel AppViewModel {
			// Resolved from the container on every access, so subscribing and unsubscribing both
			// depend on the container returning the same instance each time.
			get{ return Container.Current.Resolve<AppViewModel> ();}
		}

		/// <summary>
		/// In-memory results of the latest fetch; LoadFromLocalData copies the cached ReportData
		/// values into these, and UpdateLocalData writes them back.
		/// </summary>
		OrderChartData OrderChartData{get;set;}
		TopProductBySalesData TopProductBySalesData{get;set;}
		BestSellingProductData BestSellingProductData{get;set;}

		/// <summary>
		/// Not read or written anywhere in this class.
		/// </summary>
		Dictionary<string,Dictionary<string,decimal>> BestSellingProductData2{ get; set;}
		IDashboardReportRepository ConnectionRepository { get; set;}

		public CommerceAppSettings CommerceAppSettings
		{
			get
			{ 
				return Container.Current.Resolve<CommerceAppSettings> ();
			}
		}

		EntityContainer EntityContainer{ get; set;}

		public DelegateCommand RefreshCommand { get; set;}

		#endregion

		#region Event Handlers
		/// <summary>
		/// Guard set while a RefreshChart notification is being handled, so a second notification
		/// that arrives during the awaited load is ignored instead of starting an overlapping
		/// fetch.
		/// </summary>
		bool IsRefreshingFromNotification{ get; set;}

		public DelegateCommand FilterCommand {  get; set; }

		/// <summary>
		/// Opens the view picker seeded with the currently selected views; only a confirmed dialog
		/// changes anything.
		/// </summary>
		public void ExecuteFilter(object parameter)
		{
			this.DialogPresenter.Show<DashboardFilterViewModel> (new NavigationParameter (CommerceAppSettings.ReportData.SelectedDashboardMode),
				new DialogOptions ("Select Views") { HideButtons = true },
				async (dialogResult) =>
				{
					var viewModel = (DashboardFilterViewModel)dialogResult.ViewModel;

					if (viewModel.IsOk) {
						// The new selection is wrapped in BeginEdit/EndEdit and saved before the
						// reload, because LoadOnlineData with mode 0 builds its request from this
						// list.
						this.CommerceAppSettings.ReportData.BeginEdit();
						this.CommerceAppSettings.ReportData.SelectedDashboardMode = viewModel.SelectedItems.ToList();
						this.CommerceAppSettings.ReportData.EndEdit();

						await this.GetService<IUserSettingsService>().Save(this.CommerceAppSettings.ReportData);

						// Mode 0 fetches every selected period at once and redraws;
						// UpdateLocalData then replaces the whole cached OrderChartData and
						// TopProductBySalesData.
						await LoadOnlineData(true, 0, false);
						AppViewModel.DashboardDataLoaded = true;
						UpdateLocalData();
						// Raises a change for the name "UpdateTab", which has no matching property
						// here, so that the view can rebuild its tabs.
						OnPropertyChanged("UpdateTab");
					}
				});
		}

		async void AppViewModel_PropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "IsConnectedToInternet") {
				AppViewModel.UpdateBannerPresenter ();
			}

			// A store change discards and rebuilds all three charts, so no series from the
			// previous store stays visible, then loads with the loading indicator and caches the
			// result.
			if (e.PropertyName == "ChangeStore") {
				this.GenerateAreaChart ();
				this.GenerateDoughnutChart ();
				this.GenerateBarChart ();

				await this.LoadOnlineData (true);
				UpdateLocalData ();
			}

			if (e.PropertyName == "RefreshChart") {

				// Only the Today slice (mode 1) is fetched; the view is redrawn only when Today is
				// the selected tab, while the cache is updated either way.
				if (!IsRefreshingFromNotification) {
					bool updateLoad = true;
					if (this.SelectedIndex != 0) {
						updateLoad = false;
					}

					IsRefreshingFromNotification = true;

					await this.LoadOnlineData (false, 1, updateLoad);
					UpdateLocalData (1);

					IsRefreshingFromNotification = false;
				}
			}

			if (e.PropertyName == "ChangeOutlet") {
				await this.LoadOnlineData (true);
				UpdateLocalData ();
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Removes the handler added in the constructor, so that this disposed view model no longer
		/// reloads on AppViewModel notifications.
		/// </summary>
		protected override void Dispose (bool isDisposing)
		{
			this.AppViewModel.PropertyChanged -= this.AppViewModel_PropertyChanged;

			base.Dispose (isDisposing);
		}

		/// <summary>
		/// Refreshes only the selected period: SelectedIndex 2 (This Month) fetches mode 3 and
		/// copies back only the ThisMonth slices.
		/// </summary>
		public async void ExecuteRefresh (object parameter)
		{
			await this.LoadOnlineData (true, this.SelectedIndex + 1);
			UpdateLocalData (this.SelectedIndex + 1);
		}

		/// <summary>
		/// Maps a view name to a SelectedIndex value; a name matching none of the seven texts,
		/// including "Today", gives 0. For example "Last Seven Days" gives 5.
		/// </summary>
		public int GetPosition( string text)
		{
			int position = 0;

			if (text == "This Week") {
				position = 1;
			}

			if (text == "This Month") {
				position = 2;
			}

			if (text == "Last Three Month") {
				position = 3;
			}

			if (text == "Yesterday") {
				position = 4;
			}

			if (text == "Last Seven Days") {
				position = 5;
			}

			if (text == "Last Thirty Days") {
				position = 6;
			}

			if (text == "Last Month") {
				position = 7;
			}

			return position;
		}

		public override async void Navigated (NavigatedParameter parameter)
		{
			base.Navigated (parameter);

			try{
				IBannerPresenter bp = ServiceProvider.GetService<IPresenterService> ().GetPresenter<IBannerPresenter> ();
				bp.SetOwner (this);
				// Forces a garbage collection before the dashboard loads.
				GC.Collect ();

				if (this.CommerceAppSettings != null && this.CommerceAppSettings.ReportData != null) {
					// The first selected view becomes the initial tab.
					this.SelectedIndex = GetPosition( this.CommerceAppSettings.ReportData.SelectedDashboardMode [0]);
				} else {
					this.SelectedIndex = 0;
				}

				AppViewModel.StartMonitoringReachabilityChange ();

				// Restores the last active user and outlet first when none is set, before any
				// report call.
				if (this.AppViewModel.ActiveUser == null) {
					await this.AppViewModel.RestoreLastActiveUser ();
					AppViewModel.SetAdminAppOutletId ();
				}

				// Settings are loaded only when missing, so settings already in memory are reused.
				if (this.CommerceAppSettings.OwnerGeneralSettings == null) {
					this.CommerceAppSettings.OwnerGeneralSettings = await this.GetService<IUserSettingsService>().Load<OwnerGeneralSetting>();
				}

				if (this.CommerceAppSettings.ReportData == null) {
					this.CommerceAppSettings.ReportData = await this.GetService<IUserSettingsService>().Load<ReportData>();
				}

				if (this.CommerceAppSettings.ReportData != null) {
					// Draws the cached data at once and then fetches online with no loading
					// indicator forced (isFromRefresh false); the indicator still shows if nothing
					// is cached yet.
					this.GetService<IViewService> ().RunOnUIThread (async () => {
						LoadFromLocalData ();
						if (!AppViewModel.DashboardDataLoaded) {
							await this.LoadOnlineData (false, 0, true);
							AppViewModel.DashboardDataLoaded = true;
							UpdateLocalData();
						}
					}, 300);
				} else {
					this.ToastPresenter.Show ("Unable to load data. Please check your Internet connection.");
				}
			}catch(Exception ex) {
				Logger.Error ("Fatal error when loading dashboard", ex);
			}
		}
		
		/// <summary>
		/// Copies each cached data object into the in-memory property and draws its chart, skipping
		/// any object that is null; IsDataLoaded is set even when nothing was cached.
		/// </summary>
		void LoadFromLocalData ()
		{
			if (this.CommerceAppSettings.ReportData != null) {
				if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
					this.OrderChartData = CommerceAppSettings.ReportData.OrderChartData;
					this.ApplyOrderChart (SelectedIndex);
				}

				if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
					this.TopProductBySalesData = CommerceAppSettings.ReportData.TopProductBySalesData;
					this.ApplyTopSalesByProductData (SelectedIndex);
				}

				if (this.CommerceAppSettings.ReportData.BestSellingProductData != null) {
					this.BestSellingProductData = CommerceAppSettings.ReportData.BestSellingProductData;
					this.ApplyBestSellingData (SelectedIndex);
				}
			}
			this.IsDataLoaded = true;
		}

		/// <summary>
		/// Fetches order, top-product and best-selling data. loadMode 0 means all selected views; 1
		/// to 8 mean one period, which is SelectedIndex plus one. The view is redrawn only when
		/// updateView is true.
		/// </summary>
		async Task LoadOnlineData(bool isFromRefresh = false, int loadMode = 0, bool updateView = true){

			if(this.CommerceAppSettings.ReportData == null){
				this.CommerceAppSettings.ReportData = await this.GetService<IUserSettingsService>().Load<ReportData>();
			}

			// The loading indicator shows for user-driven loads, or when nothing is cached yet, so
			// background loads over cached data stay silent.
			if(isFromRefresh || (this.CommerceAppSettings.ReportData != null && this.CommerceAppSettings.ReportData.OrderChartData == null)){
				if(this.ActivityPresenter != null){
					this.ActivityPresenter.Show("Loading...", ActivityStyle.Wait);
				}	
			}

			try {

				int loadModeGenerated = loadMode;

				// Builds a request code by appending one digit per selected view in a fixed order
				// (Today 1 to Last Month 8), whatever order the list holds. Selecting This Week
				// and Yesterday gives "25", so the repository receives 25.
				if(loadMode == 0){
					String generatedText = "";


					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("Today")){
						generatedText = generatedText + "1";
					}
				
					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("This Week")){
						generatedText = generatedText + "2";
					}

					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("This Month")){
						generatedText = generatedText + "3";
					}

					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("Last Three Month")){
						generatedText = generatedText + "4";
					}

					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("Yesterday")){
						generatedText = generatedText + "5";
					}

					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("Last Seven Days")){
						generatedText = generatedText + "6";
					}

					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("Last Thirty Days")){
						generatedText = generatedText + "7";
					}

					if(this.CommerceAppSettings.ReportData.SelectedDashboardMode.Contains("Last Month")){
						generatedText = generatedText + "8";
					}

					loadModeGenerated = Convert.ToInt32(generatedText);

				}

				this.OrderChartData = await this.ConnectionRepository.GetOrderChart(loadModeGenerated);
				this.TopProductBySalesData = await this.ConnectionRepository.GetTopProductBySales (loadModeGenerated);
				// Best-selling data takes no mode, so one call returns every period.
				this.BestSellingProductData = await this.ConnectionRepository.GetBestSellingProduct();
			} catch {
				if (this.ToastPresenter != null) {
					this.ToastPresenter.Show ("Failed to retrieve chart data. Please click refresh to try again.");
				}
				AppViewModel.IsConnectedToInternet = false;
			}
			this.IsDataLoaded = true;

			if (updateView) {
				this.ApplyTopSalesByProductData (SelectedIndex);
				this.ApplyBestSellingData (SelectedIndex);
				// isOnlineData true keeps the area series' old points until the new list is
				// assigned, instead of clearing them first.
				this.ApplyOrderChart (SelectedIndex, true, false);
			}

			if(this.ActivityPresenter != null){
				this.ActivityPresenter.Hide();
			}
		}

		/// <summary>
		/// Writes the in-memory data back into ReportData and saves it. Mode 0 replaces both period
		/// objects whole; modes 1 to 8 copy one period's slices into the stored objects only where
		/// they already exist; best-selling data is always replaced. It is async void, so callers
		/// continue before the save finishes.
		/// </summary>
		public async void UpdateLocalData (int loadMode = 0)
		{
			if (this.CommerceAppSettings.ReportData != null) {
				this.CommerceAppSettings.ReportData.BeginEdit ();
				if (loadMode == 0) {
					this.CommerceAppSettings.ReportData.OrderChartData = OrderChartData;
					this.CommerceAppSettings.ReportData.TopProductBySalesData = TopProductBySalesData;
				} else if (loadMode == 1) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						// Mode 1 is the Today slice, one higher than SelectedIndex 0, the same
						// offset ExecuteRefresh uses.
						this.CommerceAppSettings.ReportData.OrderChartData.Today = OrderChartData.Today;
						this.CommerceAppSettings.ReportData.OrderChartData.TodayTrendData = OrderChartData.TodayTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.Today = TopProductBySalesData.Today;
					}

				} else if (loadMode == 2) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.ThisWeek = OrderChartData.ThisWeek;
						this.CommerceAppSettings.ReportData.OrderChartData.ThisWeekTrendData = OrderChartData.ThisWeekTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.ThisWeek = TopProductBySalesData.ThisWeek;
					}

				} else if (loadMode == 3) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.ThisMonth = OrderChartData.ThisMonth;
						this.CommerceAppSettings.ReportData.OrderChartData.ThisMonthTrendData = OrderChartData.ThisMonthTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.ThisMonth = TopProductBySalesData.ThisMonth;
					}

				} else if (loadMode == 4) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.ThisThreeMonth = OrderChartData.ThisThreeMonth;
						this.CommerceAppSettings.ReportData.OrderChartData.ThisThreeMonthTrendData = OrderChartData.ThisThreeMonthTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.ThisThreeMonth = TopProductBySalesData.ThisThreeMonth;
					}

				} else if (loadMode == 5) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.Yesterday = OrderChartData.Yesterday;
						this.CommerceAppSettings.ReportData.OrderChartData.YesterdayTrendData = OrderChartData.YesterdayTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.Yesterday = TopProductBySalesData.Yesterday;
					}

				} else if (loadMode == 6) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.LastSevenDays = OrderChartData.LastSevenDays;
						this.CommerceAppSettings.ReportData.OrderChartData.LastSevenDaysTrendData = OrderChartData.LastSevenDaysTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.LastSevenDays = TopProductBySalesData.LastSevenDays;
					}

				} else if (loadMode == 7) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.LastThirtyDays = OrderChartData.LastThirtyDays;
						this.CommerceAppSettings.ReportData.OrderChartData.LastThirtyDaysTrendData = OrderChartData.LastThirtyDaysTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.LastThirtyDays = TopProductBySalesData.LastThirtyDays;
					}

				} else if (loadMode == 8) {

					if (this.CommerceAppSettings.ReportData.OrderChartData != null) {
						this.CommerceAppSettings.ReportData.OrderChartData.LastMonth = OrderChartData.LastMonth;
						this.CommerceAppSettings.ReportData.OrderChartData.LastMonthTrendData = OrderChartData.LastMonthTrendData;
					}

					if (this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
						this.CommerceAppSettings.ReportData.TopProductBySalesData.LastMonth = TopProductBySalesData.LastMonth;
					}

				}

				this.CommerceAppSettings.ReportData.BestSellingProductData = BestSellingProductData;

				this.CommerceAppSettings.ReportData.EndEdit ();

				await this.GetService<IUserSettingsService> ().Save (this.CommerceAppSettings.ReportData);
			}
		}

		/// <summary>
		/// Fills the area series and the sales figures for one period. With fromChangeView true it
		/// reads the saved ReportData copy instead of the in-memory OrderChartData, which must
		/// still be non-null for anything to run.
		/// </summary>
		void ApplyOrderChart (int mode, bool isOnlineData = false, bool fromChangeView = false)
		{
			try{
				if (OrderChartData != null && Chart != null) {

					var srs = Chart.Series.OfType <SmoothAreaSeries>().FirstOrDefault();
					if (srs != null) {

						// For cached or tab-switch data the series is emptied and redrawn before
						// the new points are set.
						if (!isOnlineData) {
							srs.Items = new List<DataPoint> ();
							Chart.RefreshDataPoint ();
						}

						List<DataPoint> list = new List<DataPoint> ();
						Dictionary<string,decimal> dicData = new Dictionary<string,decimal> ();

						// A mode outside 0 to 7 leaves the empty dictionary, so the series ends up
						// with no points.
						if (!fromChangeView) {
							if (mode == 0) {
								dicData = this.OrderChartData.Today;
							} else if (mode == 1) {
								dicData = this.OrderChartData.ThisWeek;
							} else if (mode == 2) {
								dicData = this.OrderChartData.ThisMonth;
							} else if (mode == 3) {
								dicData = this.OrderChartData.ThisThreeMonth;
							} else if (mode == 4) {
								dicData = this.OrderChartData.Yesterday;
							} else if (mode == 5) {
								dicData = this.OrderChartData.LastSevenDays;
							} else if (mode == 6) {
								dicData = this.OrderChartData.LastThirtyDays;
							} else if (mode == 7) {
								dicData = this.OrderChartData.LastMonth;
							}
						} else {
							if (this.CommerceAppSettings.ReportData != null && this.CommerceAppSettings.ReportData.OrderChartData != null) {
								if (mode == 0) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.Today;
								} else if (mode == 1) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.ThisWeek;
								} else if (mode == 2) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.ThisMonth;
								} else if (mode == 3) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.ThisThreeMonth;
								} else if (mode == 4) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.Yesterday;
								} else if (mode == 5) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.LastSevenDays;
								} else if (mode == 6) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.LastThirtyDays;
								} else if (mode == 7) {
									dicData = this.CommerceAppSettings.ReportData.OrderChartData.LastMonth;
								}
							}
						}

						if (dicData != null) {
							foreach (KeyValuePair<string,decimal> item in dicData) {
								list.Add (new DataPoint (item.Key, (double)item.Value));
							}
						}

						srs.Items = list;
					}
					// A tab switch gets a full Chart.Refresh; other paths only refresh the data
					// points.
					if (fromChangeView) {
						Chart.Refresh ();
					} else {
						Chart.RefreshDataPoint ();
					}

					List<OrderTrendData> OrderTrendData = null;

					if (!fromChangeView) {
						if (mode == 0) {
							OrderTrendData = this.OrderChartData.TodayTrendData;
						} else if (mode == 1) {
							OrderTrendData = this.OrderChartData.ThisWeekTrendData;
						} else if (mode == 2) {
							OrderTrendData = this.OrderChartData.ThisMonthTrendData;
						} else if (mode == 3) {
							OrderTrendData = this.OrderChartData.ThisThreeMonthTrendData;
						} else if (mode == 4) {
							OrderTrendData = this.OrderChartData.YesterdayTrendData;
						} else if (mode == 5) {
							OrderTrendData = this.OrderChartData.LastSevenDaysTrendData;
						} else if (mode == 6) {
							OrderTrendData = this.OrderChartData.LastThirtyDaysTrendData;
						} else if (mode == 7) {
							OrderTrendData = this.OrderChartData.LastMonthTrendData;
						}
					} else {
						if (this.CommerceAppSettings.ReportData != null && this.CommerceAppSettings.ReportData.OrderChartData != null) {
							if (mode == 0) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.TodayTrendData;
							} else if (mode == 1) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.ThisWeekTrendData;
							} else if (mode == 2) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.ThisMonthTrendData;
							} else if (mode == 3) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.ThisThreeMonthTrendData;
							} else if (mode == 4) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.YesterdayTrendData;
							} else if (mode == 5) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.LastSevenDaysTrendData;
							} else if (mode == 6) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.LastThirtyDaysTrendData;
							} else if (mode == 7) {
								OrderTrendData = this.CommerceAppSettings.ReportData.OrderChartData.LastMonthTrendData;
							}
						}
					}

					// The trend list is positional: entry 0 is gross, entry 1 net, entry 3
					// average. With three entries, gross and net are set, AverageSales becomes 0
					// and the text "Average Sales". A null list leaves all three figures
					// unchanged.
					if (OrderTrendData != null) {
						if (OrderTrendData.Count > 0) {
							this.GrossSales = OrderTrendData [0].Value;
						} else {
							this.GrossSales = 0;
						}

						if (OrderTrendData.Count > 1) {
							this.NetSales = OrderTrendData [1].Value;
						} else {
							this.NetSales = 0;
						}

						if (OrderTrendData.Count > 3) {
							this.AverageSales = OrderTrendData [3].Value;
							this.AverageSalesText = OrderTrendData[3].Title.ToUpper();
						} else {
							this.AverageSales = 0;
							this.AverageSalesText = "Average Sales";
						}
					}
				}
			}catch(Exception ex){
				Logger.Error ("Error occurred in ApplyOrderChart",ex);
			}
		}

		/// <summary>
		/// Refills the existing pie series in place for one period, reading the saved ReportData
		/// copy when fromChangeView is true.
		/// </summary>
		void ApplyTopSalesByProductData (int mode, bool fromChangeView = false)
		{
			try{
				if (TopProductBySalesData != null && Chart3 != null && Chart3.Series != null) {

					int index = 0;
					int total =  0;

					var srs = Chart3.Series.OfType <PieSeries>().FirstOrDefault();
					if (srs != null) {

						if (srs.Items != null) {
							// The old slice count is remembered before clearing so that it can be
							// compared with the new count below.
							index = srs.Items.Count;
							srs.Items.Clear ();
						}

						Dictionary<string,decimal> dicData = new Dictionary<string,decimal> ();

						if (!fromChangeView) {
							if (mode == 0) {
								dicData = this.TopProductBySalesData.Today;
							} else if (mode == 1) {
								dicData = this.TopProductBySalesData.ThisWeek;
							} else if (mode == 2) {
								dicData = this.TopProductBySalesData.ThisMonth;
							} else if (mode == 3) {
								dicData = this.TopProductBySalesData.ThisThreeMonth;
							} else if (mode == 4) {
								dicData = this.TopProductBySalesData.Yesterday;
							} else if (mode == 5) {
								dicData = this.TopProductBySalesData.LastSevenDays;
							} else if (mode == 6) {
								dicData = this.TopProductBySalesData.LastThirtyDays;
							} else if (mode == 7) {
								dicData = this.TopProductBySalesData.LastMonth;
							}
						} else {
							if (this.CommerceAppSettings.ReportData != null && this.CommerceAppSettings.ReportData.TopProductBySalesData != null) {
								if (mode == 0) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.Today;
								} else if (mode == 1) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.ThisWeek;
								} else if (mode == 2) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.ThisMonth;
								} else if (mode == 3) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.ThisThreeMonth;
								} else if (mode == 4) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.Yesterday;
								} else if (mode == 5) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.LastSevenDays;
								} else if (mode == 6) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.LastThirtyDays;
								} else if (mode == 7) {
									dicData = this.CommerceAppSettings.ReportData.TopProductBySalesData.LastMonth;
								}
							}
						}

						if (dicData != null && srs.Items != null) {
							total = dicData.Count;
							foreach (KeyValuePair<string,decimal> item in dicData) {
								srs.Items.Add (new DataPoint (item.Key, (double)item.Value));
							}
						}
					}

					bool refreshBinding = false;

					var appService = this.GetService<IApplicationService> ();
					IApplicationContext appContext = appService.GetContext ();
					// Only Android sets refreshBinding.
					if (appContext != null && appContext.Platform != null && appContext.Platform.OperatingSystem == OSKind.Android)
						refreshBinding = true;

					// Because & binds tighter than ||, a full Refresh happens on a tab switch, or
					// on Android when the slice count changed (5 slices before and 3 now gives
					// Refresh); otherwise only the data points are refreshed.
					if (fromChangeView || !(total == index) & refreshBinding) {
						Chart3.Refresh ();
					} else {
						Chart3.RefreshDataPoint ();
					}
				}
			}catch(Exception ex){
				Logger.Error ("Error occurred in ApplyTopSalesByProductData",ex);
			}

		}

		/// <summary>
		/// Rebuilds the bar chart from the in-memory best-selling data only, with one BarSeries per
		/// product and its inner dictionary as that series' points.
		/// </summary>
		void ApplyBestSellingData (int mode)
		{
			try{
				if (BestSellingProductData != null && Chart2 != null) {
					
					// The series collection is cleared at once, so an exception later in the
					// method leaves an empty chart.
					Chart2.Series = new ObservableCollection<Series> ();

					Dictionary<string,Dictionary<string,decimal>> dic2 = new Dictionary<string, Dictionary<string, decimal>> ();

					if (mode == 0) {
						dic2 = this.BestSellingProductData.Today;
					} else if (mode == 1) {
						dic2 = this.BestSellingProductData.ThisWeek;
					} else if (mode == 2) {
						dic2 = this.BestSellingProductData.ThisMonth;
					} else if (mode == 3) {
						dic2 = this.BestSellingProductData.ThisThreeMonth;
					} else if (mode == 4) {
						dic2 = this.BestSellingProductData.Yesterday;
					} else if (mode == 5) {
						dic2 = this.BestSellingProductData.LastSevenDays;
					} else if (mode == 6) {
						dic2 = this.BestSellingProductData.LastThirtyDays;
					} else if (mode == 7) {
						dic2 = this.BestSellingProductData.LastMonth;
					}

					int i = -1;

					ObservableCollection<Series> lilO = new ObservableCollection<Series>();

					if (dic2 != null) {
						foreach (KeyValuePair<string, Dictionary<string,decimal>> itemx in dic2) {

							i++;

							// At most five products get bars; with seven entries, the first five
							// in dictionary order are kept.
							if (i == 5)
								break;

							BarSeries bar = new BarSeries();

							bar.Title = itemx.Key;
							bar.Items.Clear ();

							foreach (KeyValuePair<string, decimal> item1 in itemx.Value) {
								bar.Items.Add (new DataPoint (item1.Key, (double)item1.Value));
							}
							lilO.Add (bar);
						}
					}

					Chart2.Series = lilO;

					Chart2.RefreshDataPoint ();
				}
			}catch(Exception ex){
				Logger.Error ("Error occurred in ApplyBestSellingData",ex);
			}
		}

		/// <summary>
		/// Called on a tab switch: stores the index and, once data is loaded, redraws the doughnut
		/// and area charts from the saved ReportData and the bar chart from memory.
		/// </summary>
		public void UpdateData(int index)
		{
			this.SelectedIndex = index;
			if (this.IsDataLoaded) {
				this.ApplyTopSalesByProductData (this.SelectedIndex, true);
				this.ApplyBestSellingData (this.SelectedIndex);
				this.ApplyOrderChart (this.SelectedIndex, false, true);
			}
		}

		/// <summary>
		/// Builds the doughnut chart with a single PieSeries showing percentage labels;
		/// ApplyTopSalesByProductData finds that series by type, so it must stay the first
		/// PieSeries.
		/// </summary>
		void GenerateDoughnutChart ()
		{
			this.Chart3 = new Chart ();
			this.Chart3.Title.Text = "TOP PRODUCT BY SALES";
			this.Chart3.Title.Font = new Font (".HelveticaNeueInterface-Light,#ffffff,10;" +
			"Roboto,#ffffff,10,Bold");
			this.Chart3.Legend.Font = new Font (".HelveticaNeueInterface-Light,#ffffff,10;" +
			"Roboto,#ffffff,10,Bold");

			PieSeries series = new PieSeries ();
			series.IsDataLabelVisible = true;
			series.TextFormat = "{PercentageIndependentValue}";
			// The chart's axes are set up after the series is added.
			this.Chart3.Series.Add (series);

			var xAxis = Axis.CreateDefaultIndependentAxis<NumericAxis> ();
			var yAxis = Axis.CreateDefaultDependentAxis<CategoryAxis> ();

			this.Chart3.IndependentAxis = xAxis;
			this.Chart3.DependentAxis = yAxis;
		}

		/// <summary>
		/// Builds the bar chart without series; ApplyBestSellingData supplies them on every redraw.
		/// </summary>
		void GenerateBarChart ()
		{
			this.Chart2 = new Chart ();
			this.Chart2.Title.Text = "BEST SELLING PRODUCT";
			this.Chart2.Title.Font = new Font (".HelveticaNeueInterface-Light,#ffffff,10;" +
			"Roboto,#ffffff,10,Bold");

			this.Chart2.Legend.Font = new Font (".HelveticaNeueInterface-Light,#ffffff,10;" +
			"Roboto,#ffffff,10,Bold");

			// This Random instance is never used.
			Random random = new Random();

			var xAxis = Axis.CreateDefaultIndependentAxis<NumericAxis> ();
			xAxis.Font = new Font ("Helvetica,#ffffff;Arial,#ffffff");
			xAxis.IsOriginVisible = false; 

			var yAxis = Axis.CreateDefaultDependentAxis<CategoryAxis> ();
			yAxis.Font = new Font ("Helvetica,#ffffff;Arial,#ffffff");
			yAxis.IsLineVisible = false;
			yAxis.IsTickVisible = false;

			this.Chart2.IndependentAxis = xAxis;
			this.Chart2.DependentAxis = yAxis;
		}

		/// <summary>
		/// Builds the area chart with one smoothed, point-marked series in a fixed green;
		/// ApplyOrderChart finds it as the first SmoothAreaSeries.
		/// </summary>
		void GenerateAreaChart ()
		{
			this.Chart = new Chart ();
			this.Chart.Title.Text = "Download";
			this.Chart.Title.Font = new Font ("Helvetica,#ffffff;Arial,#ffffff");

			Random random = new Random();

			var xAxis = Axis.CreateDefaultIndependentAxis<NumericAxis> ();
			xAxis.Font = new Font ("Helvetica,#ffffff;Arial,#ffffff");
			xAxis.IsOriginVisible = false;

			var yAxis = Axis.CreateDefaultDependentAxis<CategoryAxis> ();
			yAxis.Font = new Font ("Helvetica,#ffffff;Arial,#ffffff");
			yAxis.IsLineVisible = false;
			yAxis.IsTickVisible = false;

			var srs2 = new SmoothAreaSeries ();
			// The empty series title is kept even though the legend is made visible below.
			srs2.Title = "";
			srs2.FillStyle = AreaFillStyle.Default;
			srs2.PaletteResources = new PaletteResources (
				new SolidColor (Intersoft.Fensalix.Drawing.Color.FromArgb (255, 0, 210, 138)) 
			);
			srs2.IsDataPointVisible = true;
			this.Chart.Series.Add (srs2);

			this.Chart.Legend.Visibility = Visibility.Visible;
			this.Chart.Title.Visibility = Visibility.Visible;

			this.Chart.IndependentAxis = xAxis;
			this.Chart.DependentAxis = yAxis;
		}
		#endregion
	}
}
