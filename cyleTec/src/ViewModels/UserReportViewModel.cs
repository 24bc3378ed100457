/*
 * Produces the user report. LoadDataCore fetches the report twice: once without dimensions for the
 * chart, and once with the selected dimensions for the listed items. It then updates the metrics,
 * the dimension flags and the chart. UpdateChart turns each chart row that has a logout time into
 * hours, sums them per row title and logout day, and draws one column series per title. Selecting
 * a row opens UserReportItemDetailViewModel in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.UI.DataVisualization;
using cyleTec.DomainModels.Models;
using cyleTec.DomainModels.Services;
using Visibility = Intersoft.Fensalix.UI.DataVisualization.Visibility;

namespace cyleTec.ViewModels
{
    public class UserReportViewModel : ReportViewModelBase<UsersReportItem>
    {
        private bool _registerVisible;
        private bool _outletVisible;

        public bool RegisterVisible
        {
            get { return _registerVisible; }
            set
            {
                // Change notification is raised only when the value actually changes;
                // OutletVisible follows the same rule.
                if (_registerVisible != value)
                {
                    _registerVisible = value;
                    OnPropertyChanged("RegisterVisible");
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

        public UserReportViewModel()
        {
            ReportType = ReportTypeDisplay.UserByWorkShift;
            DateFilter = ReportDateFilterDisplay.Last7Days;

            Title = "User Report";
        }

        private void UpdateDimension()
        {
            // With no dimensions, only DimensionVisible is cleared; RegisterVisible and
            // OutletVisible keep their previous values.
            if (Dimensions.Any())
            {
                DimensionVisible = true;

                // Each flag is true when any dimension's Value is exactly Register or Outlet
                // respectively.
                var registerMetric = Dimensions.Where(o => o.Value == "Register").FirstOrDefault();
                if (registerMetric != null)
                {
                    RegisterVisible = true;
                }
                else
                {
                    RegisterVisible = false;
                }

                var outletMetric = Dimensions.Where(o => o.Value == "Outlet").FirstOrDefault();
                if (outletMetric != null)
                {
                    OutletVisible = true;
                }
                else
                {
                    OutletVisible = false;
                }

            }
            else
            {
                DimensionVisible = false;
            }
        }

        protected override void UpdateChart()
        {
            Chart.IndependentAxis.Title.Text = "Hours";
            Chart.Legend.Visibility = Visibility.Visible;

            // Maps each row Title to a map from logout day to summed hours.
            var irregularLogged = new Dictionary<string, Dictionary<string, double>>();
            ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series> chartSerieses;

            if (ChartItems != null)
            {

                // Login and logout strings are parsed with the en-US general short date and time
                // pattern. A string that does not match makes ParseExact throw a FormatException,
                // which propagates out of UpdateChart.
                var provider = new CultureInfo("en-US");

                foreach (var item in ChartItems)
                {
                    var loggedIn = item.LoggedInDate;
                    var loggedOut = item.LoggedOutDate;

                    double totalHours = 0;
                    // Rows with an empty logout value, or one of three characters or fewer, are
                    // skipped and add nothing to the chart.
                    if (!string.IsNullOrEmpty(loggedOut) && loggedOut.Length > 3)
                    {
                        var loggedInDateTime = DateTime.ParseExact(loggedIn, "g", provider);
                        DateTime loggedOutDateTime = DateTime.ParseExact(loggedOut, "g", provider);

                        // For example, a login at 9:00 AM and a logout at 5:30 PM on the same day
                        // gives 8.5 hours. A shift that ends after midnight is counted in full
                        // under the logout day.
                        totalHours = loggedOutDateTime.Subtract(loggedInDateTime).TotalHours;

                        // The day key is the logout text before its first space, which is the date
                        // part of the general pattern.
                        var index = loggedOut.IndexOf(' ');
                        var loggedDate = loggedOut.Substring(0, index);

                        if (irregularLogged.ContainsKey(item.Title))
                        {
                            Dictionary<string, double> users = irregularLogged[item.Title];

                            if (users.ContainsKey(loggedDate))
                            {
                                users[loggedDate] += totalHours;
                            }
                            else
                            {
                                users.Add(loggedDate, totalHours);
                            }

                            irregularLogged[item.Title] = users;
                        }
                        else
                        {
                            Dictionary<string, double> users = new Dictionary<string, double>();
                            users.Add(loggedDate, totalHours);
                            irregularLogged.Add(item.Title, users);
                        }
                    }
                    
                }
            }

            // A new series collection is built on every call, so titles no longer present in the
            // data disappear from the chart. With no rows, the chart gets an empty collection.
            chartSerieses = new ObservableCollection<Intersoft.Fensalix.UI.DataVisualization.Series>();
            foreach (var model in irregularLogged)
            {
                var series = new ColumnSeries();
                series.Title = model.Key;

                // Each day becomes one data point labelled with the day key.
                if (model.Value.Any())
                {
                    foreach (var item in model.Value)
                    {
                        series.Items.Add(new DataPoint(item.Key, item.Value));
                    }
                }

                chartSerieses.Add(series);
            }

            Chart.Series = chartSerieses;
            Chart.Refresh();
        }

        public UsersReportData Data { get; set; }
        public List<UsersReportItem> ChartItems { get; set; }
        protected override async Task LoadDataCore()
        {
            // The first request passes an empty dimension string and feeds only ChartItems. The
            // second passes GetDimensions() and supplies Data and the listed Items.
            var data = await ConnectionRepository.GetUserReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value,
                "", StartTime, EndTime);
            ChartItems = data.Items.ToList();

            var dataWithDim = await ConnectionRepository.GetUserReport(ReportType.Value, ChannelFilter.Value, DateFilter.Value,
                GetDimensions(), StartTime, EndTime);

            Data = dataWithDim;
            Items = (dataWithDim.Items.ToList());

            // These run after Items and ChartItems are set, since UpdateChart reads ChartItems.
            UpdateMetrics();
            UpdateDimension();
            UpdateChart();
        }

        public override async void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);
            // The default view is applied and awaited before data is loaded and the first view is
            // chosen.
            await ApplyDefaultView(false);
            LoadData();
            ChangeView(0);
        }

        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var item = parameter as UsersReportItem;
            if (item != null)
            {
                // The detail dialog shows the tapped row with its buttons hidden, and closing it
                // triggers no action here.
                DialogPresenter.Show<UserReportItemDetailViewModel>(new NavigationParameter(item),
                       new DialogOptions("Detail") { HideButtons = true },
                       dialogResult =>
                       {
                       });
            }
        }
    }
}
