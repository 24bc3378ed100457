/*
 * Lists saved report filters and opens a dialog to add or edit them. SaveReportListViewModel loads
 * the filters for the current report type and keeps one marked as selected, matched by id. It
 * opens AddSavedReportViewModel as a dialog for adding and editing. After a save or delete it
 * commits through the filter repository, calls SyncUserSavedFilter, starts LoadData again and sets
 * NeedRefresh. AddSavedReportViewModel either edits the filter it is given in place or builds a
 * new one from the current report's dimensions, metrics, date range and channel. When a filter is
 * saved as default, IsDefault is cleared on the other listed filters before the commit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.ViewModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.Fensalix;

using Container = Intersoft.AppFramework.Container;
namespace cyleTec.ViewModels
{
    public class SaveReportListViewModel :ListViewModelBase<UserSavedFilter>
    {
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public string ReportType { get; set; }

        public DelegateCommand AddReportCommand { get; set; }

        public DelegateCommand DeleteCommand { get; set; }

        public DelegateCommand EditCommand { get; set; }

        /// <summary>
        /// Set to true after each confirmed save or delete; nothing in this class resets it.
        /// </summary>
        public bool NeedRefresh { get; set; }

        public SaveReportListViewModel()
        {
            AddReportCommand = new DelegateCommand(ExecuteAddReport);
            DeleteCommand = new DelegateCommand(ExecuteDelete);
            EditCommand = new DelegateCommand(ExecuteEdit);
            // Items starts as an empty list until Navigated runs LoadData.
            Items = new List<UserSavedFilter>();
        }

        /// <summary>
        /// Deletes only after confirmation. The delete is a flag: IsDeleted is set and the change
        /// is committed, so the row is not removed from the repository here.
        /// </summary>
        public void ExecuteDelete(object parameter)
        {
            var item = parameter as UserSavedFilter;
            if (item != null)
            {
                string yes = Resources.GetString("Yes");
                string no = Resources.GetString("No");
                string[] actions = { yes, no };

                MessagePresenter.Show("Are you sure you want to delete " + item.Name + " Filter ? This process can't be undone",
                            Resources.GetString("Confirmation"), actions,
                            async (resultIndex) =>
                            {
                                // The chosen button label is compared against the localized "Yes"
                                // text, so only that button deletes.
                                if (actions[resultIndex] == yes)
                                {
                                    item.IsDeleted = true;
                                    // ActiveUser must be non-null here, because its Email is read
                                    // without a check.
                                    item.ModifiedBy = AppViewModel.ActiveUser.Email;
                                    item.ModifiedDate = DateTime.Now;
                                    await AppViewModel.UserSavedFilterRepository.SaveChangesAsync();
                                    AppViewModel.SyncUserSavedFilter();

                                    // LoadData is started but not awaited, so NeedRefresh is set
                                    // before the reload finishes.
                                    LoadData();
                                    NeedRefresh = true;                                    
                                }
                            });
            }
        }

        /// <summary>
        /// The dialog edits the passed filter object directly, so Cancel puts back its name,
        /// sharing and default values.
        /// </summary>
        public void ExecuteEdit(object parameter)
        {
            var item = parameter as UserSavedFilter;
            var param = new NavigationParameter(item);
            string oldName = item != null ? item.Name : null;
            var oldUserId = item != null ? item.UserId : null;
            // UserId and IsDefault are nullable. When the parameter is not a filter, all three
            // saved values are null and nothing is restored later.
            var oldIsDefault = item != null ? item.IsDefault : null;

            DialogOptions options = new DialogOptions("Saved Filters")
            {
                HideButtons = false,
                NegativeButtonText = "Cancel",
                PositiveButtonText = "Save",
            };

            DialogPresenter.Show<AddSavedReportViewModel>(param, options, async dialogResult =>
            {
                var vm = (AddSavedReportViewModel)dialogResult.ViewModel;
                // Any close other than the Save button restores the three values, because the
                // dialog changed the object itself.
                if (dialogResult.Button != DialogButton.Positive && item != null)
                {
                    item.Name = oldName;
                    item.UserId = oldUserId;
                    item.IsDefault = oldIsDefault;
                }
                if (dialogResult.Button == DialogButton.Positive)
                {
                    vm.UserSavedFilter.ModifiedDate = DateTime.Now;

                    // Only a true IsDefault clears the others; null or false leaves them
                    // unchanged. For example, if A is the default and C is edited to be the
                    // default, A and B get IsDefault false and C keeps true.
                    if (vm.UserSavedFilter.IsDefault != null)
                    {
                        if (vm.UserSavedFilter.IsDefault.Value)
                        {
                            foreach (var MyUserReport in Items)
                            {
                                if (MyUserReport.UserSavedFilterId != vm.UserSavedFilter.UserSavedFilterId)
                                {
                                    MyUserReport.IsDefault = false;
                                    MyUserReport.ModifiedDate = DateTime.Now;
                                }
                            }
                        }
                    }
                    
                    // There is no Insert here: the edited filter is the object that was passed to
                    // the dialog.
                    await AppViewModel.UserSavedFilterRepository.SaveChangesAsync();
                    AppViewModel.SyncUserSavedFilter();

                    LoadData();
                    NeedRefresh = true;
                }
            });
        }

        public void ExecuteAddReport(object parameter)
        {
            // A parameter that is null or of another type is passed on as a null filter.
            var param = new NavigationParameter(parameter as UserSavedFilter);
            
            DialogOptions options = new DialogOptions("Saved Filters")
            {
                HideButtons = false,
                NegativeButtonText = "Cancel",
                PositiveButtonText = "Save",
            };

            DialogPresenter.Show<AddSavedReportViewModel>(param, options, async dialogResult =>
            {
                var vm = (AddSavedReportViewModel)dialogResult.ViewModel;
                if (dialogResult.Button == DialogButton.Positive)
                {
                    // The new filter is not yet in Items, so the loop below clears IsDefault on
                    // every listed filter when the new one is the default.
                    AppViewModel.UserSavedFilterRepository.Insert(vm.UserSavedFilter);

                    if (vm.UserSavedFilter.IsDefault != null)
                    {
                        if (vm.UserSavedFilter.IsDefault.Value)
                        {
                            foreach (var MyUserReport in Items)
                            {
                                if (MyUserReport.UserSavedFilterId != vm.UserSavedFilter.UserSavedFilterId)
                                {
                                    MyUserReport.IsDefault = false;
                                    MyUserReport.ModifiedDate = DateTime.Now;
                                }
                            }
                        }
                    }

                    await AppViewModel.UserSavedFilterRepository.SaveChangesAsync();
                    AppViewModel.SyncUserSavedFilter();

                    LoadData();
                    NeedRefresh = true;
                }
            });
        }

        /// <summary>
        /// Taken from navigation data and used by LoadData to restore the selection by
        /// UserSavedFilterId, not by reference.
        /// </summary>
        public UserSavedFilter SelectedFilter { get; set; }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is UserSavedFilter)
            {
                this.SelectedFilter = parameter.Data as UserSavedFilter;
            }

            // CurrentReportType.Value selects which filters LoadData fetches; the load is started
            // without being awaited.
            ReportType = AppViewModel.CurrentReportType.Value;
            LoadData();
        }

        public async Task LoadData()
        {
            // The result replaces Items directly. When it is null or empty, no Items change notice
            // is raised.
            var myReports = await AppViewModel.GetUserSavedFilters(ReportType, false);
            Items = myReports;
            if (Items != null && Items.Any())
            {
                foreach (var selectedReport in Items)
                {
                    // All flags are cleared first, so at most the restored filter ends up
                    // selected.
                    selectedReport.IsSelected = false;
                }

                if (SelectedFilter != null)
                {
                    // If the previously selected filter is no longer returned, SelectedItem
                    // becomes null and nothing is marked.
                    SelectedItem = Items.FirstOrDefault(o=>o.UserSavedFilterId == SelectedFilter.UserSavedFilterId);
                    if (SelectedItem != null)
                    {
                        SelectedItem.IsSelected = true;
                    }
                }
                
                OnPropertyChanged("Items");
            }
        }

        /// <summary>
        /// Selecting the current item again deselects it and clears SelectedItem. Selecting another
        /// item moves the IsSelected flag to that item.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            var item = parameter as UserSavedFilter;
            if (item != null)
            {
                if (SelectedItem != null && SelectedItem.UserSavedFilterId == item.UserSavedFilterId)
                {
                    // The already selected item has its flag toggled, and SelectedItem is cleared.
                    SelectedItem.IsSelected = !SelectedItem.IsSelected;
                    SelectedItem = null;
                }
                else
                {
                    SelectedItem = item;
                    // SelectedItem is already the new item, so the flagged item found here is the
                    // previous one. If that is the same object, its flag is cleared and then set
                    // again just below.
                    var prevSelectedItem = Items.FirstOrDefault(o => o.IsSelected);
                    if (prevSelectedItem != null)
                    {
                        prevSelectedItem.IsSelected = false;
                    }
                    SelectedItem.IsSelected = true;
                }
                
                // Raised after the flags change because they are set on the items themselves and
                // the list reference stays the same.
                OnPropertyChanged("Items");
            }
        }

        
    }

    /// <summary>
    /// Dialog model for one saved filter. It works on the passed filter or on a newly built one,
    /// and maps the sharing switch onto UserId.
    /// </summary>
    public class AddSavedReportViewModel : ViewModelBase
    {
        public UserSavedFilter UserSavedFilter { get; set; }

        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        bool _isAvailableAllUser;

        /// <summary>
        /// True means the filter is shared, so UserId is null; false assigns the active user's id.
        /// The filter changes only when the value actually changes.
        /// </summary>
        public bool IsAvailableAllUser
        {
            get { return _isAvailableAllUser; }
            set 
            {
                if (_isAvailableAllUser != value)
                {
                    _isAvailableAllUser = value;
                    OnPropertyChanged("IsAvailableAllUser");
                    // With no filter loaded, the flag changes without touching any filter.
                    if (UserSavedFilter != null)
                    {
                        if (value)
                        {
                            UserSavedFilter.UserId = null;
                        }
                        else
                        {
                            // Without an active user, turning sharing off leaves UserId as it was.
                            if (AppViewModel.ActiveUser != null)
                            {
                                UserSavedFilter.UserId = AppViewModel.ActiveUser.UserId;
                            }
                        }
                    }
                }
            }
        }

        string _setDefaultText;
        public string SetDefaultText
        {
            get { return _setDefaultText; }
            set 
            { 
                if(_setDefaultText != value)
                {
                    _setDefaultText = value;
                    OnPropertyChanged("SetDefaultText");
                }
            }
        }

        public AddSavedReportViewModel()
            : base()
        {
            
        }

        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            if (parameter.Data != null && parameter.Data is UserSavedFilter)
            {
                // An existing filter is edited in place; ExecuteEdit snapshots its values so
                // Cancel can restore them.
                this.UserSavedFilter = parameter.Data as UserSavedFilter;
            }
            else
            {
                UserSavedFilter = new UserSavedFilter();
                // A fresh id is generated here, so the default-clearing loops in the list model
                // can tell this filter apart from existing ones.
                UserSavedFilter.UserSavedFilterId = Guid.NewGuid();
                if (AppViewModel.ActiveUser != null)
                {
                    UserSavedFilter.UserId = AppViewModel.ActiveUser.UserId;
                }
                UserSavedFilter.Name = "";
                
                UserSavedFilter.EntityType = AppViewModel.CurrentReportType.Value;
                UserSavedFilter.IsDefault = false;
                if (AppViewModel.ActiveUser != null)
                {
                    UserSavedFilter.CreatedBy = AppViewModel.ActiveUser.Email;
                    UserSavedFilter.ModifiedBy = AppViewModel.ActiveUser.Email;
                }
                UserSavedFilter.CreatedDate = DateTime.Now;
                UserSavedFilter.ModifiedDate = DateTime.Now;

                // If there is no current report view model, the filter keeps no dimensions,
                // metrics or system filter.
                var filter = new FilterModel();

                if (AppViewModel.CurrentReportViewModel != null)
                {
                    if (AppViewModel.CurrentReportViewModel.Dimensions != null && AppViewModel.CurrentReportViewModel.Dimensions.Any())
                    {
                        // Dimensions and Metrics are set only when the report has at least one
                        // entry; otherwise they stay unset.
                        var DimensionList = new List<String>();
                        foreach (var Dimension in AppViewModel.CurrentReportViewModel.Dimensions)
                        {
                            DimensionList.Add(Dimension.Value);
                        }
                        filter.Dimensions = DimensionList.ToArray();
                    }

                    if (AppViewModel.CurrentReportViewModel.Metrics != null && AppViewModel.CurrentReportViewModel.Metrics.Any())
                    {
                        var MetricList = new List<String>();
                        foreach (var Metric in AppViewModel.CurrentReportViewModel.Metrics)
                        {
                            MetricList.Add(Metric.Value);
                        }
                        filter.Metrics = MetricList.ToArray();
                    }

                    filter.SystemFilter = new DomainModels.Services.Reports.ReportSystemFilter();
                    // Each date option maps to a string of the same name. Only Custom also copies
                    // the start and end times, and an unmatched option leaves PredefinedDateRange
                    // unset.
                    if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.Today)
                    {
                        filter.SystemFilter.PredefinedDateRange = "Today";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.Yesterday)
                    {
                        filter.SystemFilter.PredefinedDateRange = "Yesterday";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.ThisWeek)
                    {
                        filter.SystemFilter.PredefinedDateRange = "ThisWeek";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.ThisMonth)
                    {
                        filter.SystemFilter.PredefinedDateRange = "ThisMonth";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.ThisYear)
                    {
                        filter.SystemFilter.PredefinedDateRange = "ThisYear";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.Last7Days)
                    {
                        filter.SystemFilter.PredefinedDateRange = "Last7Days";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.Last30Days)
                    {
                        filter.SystemFilter.PredefinedDateRange = "Last30Days";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.LastMonth)
                    {
                        filter.SystemFilter.PredefinedDateRange = "LastMonth";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.Last90Days)
                    {
                        filter.SystemFilter.PredefinedDateRange = "Last90Days";
                    }
                    else if (AppViewModel.CurrentReportViewModel.DateFilter == ReportDateFilterDisplay.Custom)
                    {
                        filter.SystemFilter.PredefinedDateRange = "Custom";
                        filter.SystemFilter.CustomStartDate = AppViewModel.CurrentReportViewModel.StartTime;
                        filter.SystemFilter.CustomEndDate = AppViewModel.CurrentReportViewModel.EndTime;
                    }

                    // PointOfSale maps to "pos", Online to "web", and All to an empty string; any
                    // other channel leaves Channel unset.
                    if (AppViewModel.CurrentReportViewModel.Channel == ReportChannelFilterDisplay.PointOfSale)
                    {
                        filter.SystemFilter.Channel = "pos";
                    }
                    else if (AppViewModel.CurrentReportViewModel.Channel == ReportChannelFilterDisplay.Online)
                    {
                        filter.SystemFilter.Channel = "web";
                    }
                    else if (AppViewModel.CurrentReportViewModel.Channel == ReportChannelFilterDisplay.All)
                    {
                        filter.SystemFilter.Channel = "";
                    }

                    var UserReportFilters = new List<DomainModels.UserReportFilter>();

                    // Filters is always an empty array here.
                    filter.Filters = UserReportFilters.ToArray();
                }
                

                UserSavedFilter.FilterModel = filter;
                filter.Update(UserSavedFilter, "Filter");
            }

            // Built for both new and existing filters, using the current report type's Name.
            SetDefaultText = "This settings saved in this report will be applied automatically when you navigate to " + AppViewModel.CurrentReportType.Name;
            // Set last so the switch matches the owner without changing it. A filter with a UserId
            // sets false, which equals the starting field, so the setter does nothing. A filter
            // with no UserId sets true, which writes null over null.
            IsAvailableAllUser = !UserSavedFilter.UserId.HasValue;
          
        }
    }
}
