/*
 * Drives the register shift list screen. Shift records load through the base list view model; once
 * data arrives, shifts with no ClosedDate go through an anomaly check, and on larger screens the
 * open shift is auto-selected. Selecting a shift loads its transactions, newest first, into the
 * activity view model, then either hands the shift to the detail view model or, on phones,
 * navigates to the detail page. Adding a shift runs a chain of guards before saving the new shift
 * and its opening float transaction. Collaborating view models and settings are resolved from the
 * application container on every property access rather than kept in fields.
 */
using Intersoft.AppFramework;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Data.ComponentModel;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.Utilities;
using Intersoft.Fensalix.ViewModels;
using Intersoft.AppFramework.ViewModels;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// List view model over RegisterShift items backed by IRegisterShiftRepository; the overrides
    /// below hook the base class's selection, add, select and data-load steps.
    /// </summary>
    public class RegisterShiftViewModel : DataListViewModelBase<RegisterShift, IRegisterShiftRepository>
    {
        /// <summary>
        /// The subscription made here is removed only in Dispose, so each instance keeps reacting
        /// to ActiveUser changes until it is disposed.
        /// </summary>
        public RegisterShiftViewModel()
        {
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;

            Title = Resources.GetString("RegisterShift");

            OpenCashDrawerCommand = new DelegateCommand(ExecuteOpenCashDrawer);
            SettleEdcMandiriCommand = new DelegateCommand(ExecuteSettleEdcMandiri);
        }

        public DelegateCommand OpenCashDrawerCommand { get; set; }
        public DelegateCommand SettleEdcMandiriCommand { get; set; }

        /// <summary>
        /// Holds the transactions last loaded for a selected shift; it is also returned as the
        /// fallback when a later load throws, so it can still hold an earlier shift's rows.
        /// </summary>
        public List<RegisterShiftTransaction> RegisterShiftTransactions { get; set; }

        public IAccountService AccountService { get { return GetService<IAccountService>(); } }
        public AppViewModel AppViewModel { get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); } }
        public CommerceAppSettings CommerceAppSettings { get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); } }
        public RegisterShiftActivityViewModel RegisterShiftActivityViewModel { get { return Intersoft.AppFramework.Container.Current.Resolve<RegisterShiftActivityViewModel>(); } }
        public RegisterShiftDetailViewModel RegisterShiftDetailViewModel { get { return Intersoft.AppFramework.Container.Current.Resolve<RegisterShiftDetailViewModel>(); } }

        /// <summary>
        /// Uses the registered repository when the container can resolve one; otherwise a new
        /// RegisterShiftTransactionRepository is built with a null argument on each access.
        /// </summary>
        IRegisterShiftTransactionRepository RegisterShiftTransactionRepository
        {
            get
            {
                if (Intersoft.AppFramework.Container.Current.CanResolve<IRegisterShiftTransactionRepository>())
                {
                    return Intersoft.AppFramework.Container.Current.Resolve<IRegisterShiftTransactionRepository>();
                }
                return new RegisterShiftTransactionRepository(null);
            }
        }

        /// <summary>
        /// While true, assigning SelectedItem stores the value without running HandleSelectedItem;
        /// ExecuteAdd sets it around a phone selection and then calls the handler itself.
        /// </summary>
        private bool PendingSelectedItem { get; set; }
        /// <summary>
        /// The base setter runs first, so HandleSelectedItem reads the new value through the
        /// getter.
        /// </summary>
        public override RegisterShift SelectedItem
        {
            get
            {
                return base.SelectedItem;
            }
            set
            {
                base.SelectedItem = value;

                if (!PendingSelectedItem)
                {
                    HandleSelectedItem();
                }
            }
        }

        private IQueryDefinition _viewQuery;
        /// <summary>
        /// Creates the RegisterShiftQueryDefinition on first use and reuses that instance for the
        /// rest of the view model's life.
        /// </summary>
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                if (_viewQuery == null)
                {
                    _viewQuery = new RegisterShiftQueryDefinition();
                }
                return _viewQuery;
            }
        }

        bool _canExecuteOpenRegister;
        /// <summary>
        /// Raises PropertyChanged only on a real change. ExecuteAdd clears it before showing the
        /// open-shift dialog, the dialog callback sets it back, and Navigated sets it to true.
        /// </summary>
        public bool CanExecuteOpenRegister
        {
            get
            {
                return _canExecuteOpenRegister;
            }
            set
            {
                if (_canExecuteOpenRegister != value)
                {
                    _canExecuteOpenRegister = value;
                    OnPropertyChanged("CanExecuteOpenRegister");
                }
            }
        }

        /// <summary>
        /// The activity indicator is shown and hidden around the settlement call only when a
        /// presenter is attached.
        /// </summary>
        public async void ExecuteSettleEdcMandiri(object parameter)
        {
            if (ActivityPresenter != null)
            {
                ActivityPresenter.Show();
            }

            await AppViewModel.SettleEdcMandiri();

            if (ActivityPresenter != null)
            {
                ActivityPresenter.Hide();
            }
        }

        void AppViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ActiveUser" && AppViewModel.ActiveUser == null)
            {
                AppViewModel.ShowChangeUser();
            }
        }

        protected override void Dispose(bool isDisposing)
        {
            // Unsubscribes before base disposal; otherwise the app view model would keep a
            // reference to this instance and keep calling its handler.
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;

            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Registers this view model as the app's host before OpenElevation runs. The drawer opens
        /// only when elevation returns true; otherwise a toast reports that admin access is needed.
        /// </summary>
        public async void ExecuteOpenCashDrawer(object parameter)
        {
            AppViewModel.HostViewModel = this;

            if (await AppViewModel.OpenElevation("Open cash drawer", false))
            {
                AppViewModel.OpenCashDrawer();
            }
            else
            {
                if (ToastPresenter != null)
                {
                    ToastPresenter.Show(Resources.GetString("NeedAdminAccess"));
                }
            }
        }
        
        /// <summary>
        /// After the base add, the steps run in this order: stop if register shifts are disabled
        /// for the outlet, stop if any shift is already open, open the cash drawer, then show the
        /// open-shift dialog.
        /// </summary>
        protected override async void ExecuteAdd(object parameter)
        {
            base.ExecuteAdd(parameter);

            if (!CommerceAppSettings.OutletSettings.OutletCustomSettingModel.EnableRegisterShift)
            {
                if (MessagePresenter != null)
                {
                    MessagePresenter.Show(Resources.GetString("OutletDisableRegisterShift"));
                }

                return;
            }

            var isShiftOpened = await AppViewModel.IsAnyRegisterShiftOpen(showMessage: false);

            if (isShiftOpened)
            {
                if (MessagePresenter != null)
                {
                    MessagePresenter.Show(Resources.GetString("CloseShiftFirst"));
                }

                return;
            }
            
            AppViewModel.OpenCashDrawer();

            CanExecuteOpenRegister = false;

            DialogPresenter.Show<OpenShiftViewModel>(new DialogOptions(Resources.GetString("OpenShift")), async (dialogResult) =>
            {
                // Re-enabled for any dialog button, cancel included; only OK continues to create a
                // shift.
                CanExecuteOpenRegister = true;

                if (dialogResult.Button == DialogButton.OK)
                {
                    // The open-shift check is repeated after the dialog returns, since the earlier
                    // result may be stale by then.
                    if (await AppViewModel.IsAnyRegisterShiftOpen(showMessage: false))
                    {
                        if (ToastPresenter != null)
                        {
                            ToastPresenter.Show("Please close open shift before open another shift");
                        }

                        return;
                    }
                    
                    // Rejects a device clock at DateTime.MinValue or set before a fixed minimum
                    // year. The message callback is empty, so the user only dismisses it and no
                    // shift is created.
                    if (System.DateTime.Now == System.DateTime.MinValue ||
                        System.DateTime.UtcNow == System.DateTime.MinValue ||
                        System.DateTime.UtcNow.Year < 2021)
                    {
                        MessagePresenter.Show("cyleTec POS has detected that your device date might be incorrect " +
                            System.DateTime.UtcNow.ToString("MMMM dd, yyyy") + ".\n" +
                            "Please correct the date in Settings before opening shift.", "Warning", new string[] { "OK" }, (resultIndex) =>
                            {
                            });

                        return;
                    }

                    // The server date is compared only when one comes back with a non-minimum
                    // Date; otherwise the device clock is accepted as is.
                    var trustedServerDate = await AppViewModel.GetServerDate();
                    if (trustedServerDate != null &&
                        trustedServerDate.Date != System.DateTime.MinValue)
                    {
                        // Blocks the shift when device UTC time and server date differ by more
                        // than 23 hours either way. Example: device at 10:00 on the 3rd and server
                        // at 09:00 on the 2nd give 25 hours, so the warning shows. Any exception
                        // in this comparison is swallowed and the open continues.
                        try
                        {
                            //VALIDATE TIME ZONE
                            if ((System.DateTime.UtcNow - trustedServerDate.Date).TotalHours > 23 ||
                                (System.DateTime.UtcNow - trustedServerDate.Date).TotalHours < -23)
                            {
                                MessagePresenter.Show("cyleTec POS has detected that your device date might be incorrect " +
                                    System.DateTime.UtcNow.ToString("MMMM dd, yyyy") + ".\n" +
                                    "Please correct the date in Settings before opening shift.", "Warning", new string[] { "OK" }, (resultIndex) =>
                                    {
                                    });

                                return;
                            }
                        }
                        catch { }
                    }

                    // Falls back to the user's Email when UserName is null or empty. The result is
                    // stamped as CreatedBy and ModifiedBy on both the shift and its transaction.
                    var activeUser = AppViewModel.ActiveUser;

                    var createdBy = activeUser.UserName;
                    if (string.IsNullOrEmpty(createdBy))
                    {
                        createdBy = activeUser.Email;
                    }

                    var openShiftViewModel = (OpenShiftViewModel)dialogResult.ViewModel;

                    // RegisterId comes from the settings string through Guid.Parse, which throws
                    // if the setting is not a valid GUID. OpenDate and the audit dates use local
                    // time.
                    var registerShift = new RegisterShift
                    {
                        RegisterShiftId = Guid.NewGuid(),
                        RegisterId = Guid.Parse(CommerceAppSettings.RegisterId),
                        OpenDate = DateTime.Now,
                        Notes = openShiftViewModel.Item.Note,
                    };

                    // The float amount and audit fields are set first, and Update is then called
                    // with the shift and the "Properties" name before the shift is added and
                    // saved.
                    registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount = openShiftViewModel.Item.FloatAmount;
                    registerShift.CreatedBy = createdBy;
                    registerShift.CreatedDate = DateTime.Now;
                    registerShift.ModifiedBy = createdBy;
                    registerShift.ModifiedDate = DateTime.Now;
                    registerShift.IsDeleted = false;

                    registerShift.RegisterShiftPropertiesModel.Update(registerShift, "Properties");

                    // Added to the local SourceItems before the repository insert and save.
                    SourceItems.Add(registerShift);
                    Repository.Insert(registerShift);
                    await Repository.SaveChangesAsync();

                    // The "open" transaction records the float amount and the note. It links to
                    // the shift by RegisterShiftId and is saved only after the shift itself has
                    // been saved.
                    var registerShiftTransaction = new RegisterShiftTransaction
                    {
                        RegisterShiftTransactionId = Guid.NewGuid(),
                        Type = "open",
                        RegisterShiftId = registerShift.RegisterShiftId,
                        UserId = activeUser.UserId,
                        Amount = registerShift.RegisterShiftPropertiesModel.RegisterShiftData.FloatAmount,
                        Notes = registerShift.Notes,
                        CreatedBy = createdBy,
                        CreatedDate = DateTime.Now,
                        ModifiedBy = createdBy,
                        ModifiedDate = DateTime.Now,
                        IsDeleted = false,
                        TransactionDate = DateTime.Now,
                    };

                    RegisterShiftTransactionRepository.Insert(registerShiftTransaction);
                    await RegisterShiftTransactionRepository.SaveChangesAsync();

                    // On larger screens the setter runs HandleSelectedItem itself. On phones the
                    // flag suppresses that call during the assignment, and the handler is then
                    // called explicitly after the flag is reset, so either path handles the
                    // selection once.
                    if (!this.IsPhone())
                    {
                        SelectedItem = registerShift;
                    }
                    else
                    {
                        PendingSelectedItem = true;
                        SelectedItem = registerShift;
                        PendingSelectedItem = false;

                        HandleSelectedItem();
                    }

                    // Marks the new shift as the open one in settings, re-applies the active user
                    // through ChangeUser, then writes two activity-log entries, the second with
                    // the note appended.
                    CommerceAppSettings.OpenRegisterShift = registerShift;

                    await AppViewModel.ChangeUser(AppViewModel.ActiveUser);

                    AppViewModel.AddActivityLog("Open Register shift", "Register shift", "RegisterShift", registerShift.RegisterShiftId);
                    AppViewModel.AddActivityLog("Open Register shift Note " + registerShift.Notes, "Register shift", "RegisterShift", registerShift.RegisterShiftId);
                }
            });
        }

        /// <summary>
        /// On phones the tapped item arrives as the parameter; anything that is not a RegisterShift
        /// becomes null through the as cast, and HandleSelectedItem then skips loading.
        /// </summary>
        protected override void ExecuteSelect(object parameter)
        {
            base.ExecuteSelect(parameter);

            if (this.IsPhone())
            {
                SelectedItem = (parameter as RegisterShift);
            }
        }

        public bool HandlingSelectedItem { get; set; }

        private bool _selectionChangedWhileHandling;
        
        /// <summary>
        /// Loads activity for the current SelectedItem and routes the shift to the detail view: on
        /// larger screens the detail view model receives it directly, on phones a navigation to the
        /// detail page carries it as data.
        /// </summary>
        private async void HandleSelectedItem()
        {
            // Re-entrancy guard: a second selection arriving while activity is still loading is
            // remembered and handled once the current load finishes.
            if (HandlingSelectedItem)
            {
                _selectionChangedWhileHandling = true;
                return;
            }

            HandlingSelectedItem = true;

            // Any exception from loading or navigation is caught here, so execution always reaches
            // the reset of HandlingSelectedItem below.
            try
            {
                var registerShift = SelectedItem;

                if (registerShift != null)
                {
                    RegisterShiftTransactions = await LoadActivityFromRegisterShift(registerShift.RegisterShiftId);
                    if (RegisterShiftActivityViewModel != null && RegisterShiftTransactions != null)
                    {
                        RegisterShiftActivityViewModel.LoadItems(RegisterShiftTransactions);
                    }

                    if (!this.IsPhone())
                    {
                        if (RegisterShiftDetailViewModel != null)
                        {
                            RegisterShiftDetailViewModel.RegisterShift = registerShift;
                        }
                    }
                    else
                    {
                        NavigationService.Navigate<RegisterShiftDetailViewModel>(new NavigationParameter { Data = registerShift });
                    }
                }
            }
            catch (Exception ex)
            {

            }

            HandlingSelectedItem = false;

            // Only one pending rerun is kept: several selections during one load collapse into a
            // single rerun that reads whatever SelectedItem holds at that point.
            if (_selectionChangedWhileHandling)
            {
                _selectionChangedWhileHandling = false;
                HandleSelectedItem();
            }
        }

        /// <summary>
        /// Queries the shift's transactions with the related User included, filtered by
        /// RegisterShiftId and sorted by TransactionDate descending. On any exception it returns
        /// the previously loaded list, which may belong to another shift or be null.
        /// </summary>
        public async Task<List<RegisterShiftTransaction>> LoadActivityFromRegisterShift(Guid registerShiftId)
        {
            try
            {
                var param = new SelectParameter();

                param.QueryDescriptor.Includes.Add("User");

                param.QueryDescriptor.FilterDescriptors.Add(new FilterDescriptor("RegisterShiftId", FilterOperator.IsEqualTo, registerShiftId));
                param.QueryDescriptor.SortDescriptors.Add(new SortDescriptor("TransactionDate", ListSortDirection.Descending));

                var result = await RegisterShiftTransactionRepository.GetAllAsync(param);
                var items = result.Items.ToList();
                return items;
            }
            catch (Exception ex)
            {
                return RegisterShiftTransactions;
            }
        }

        /// <summary>
        /// closedShiftList collects the loaded shifts that have no ClosedDate and passes them to
        /// EnsureAndFixRegisterShiftCloseAnomaly; Items is re-announced only when that call returns
        /// true.
        /// </summary>
        public async Task CheckAnomaly()
        {
            if (Items != null && Items.Count() > 0)
            {
                var closedShiftList = Items.Where(o => !o.ClosedDate.HasValue).ToList();

                if (closedShiftList.Count > 0)
                {
                    var isAnomalyFixed = await AppViewModel.EnsureAndFixRegisterShiftCloseAnomaly(closedShiftList);

                    if (isAnomalyFixed)
                    {
                        OnPropertyChanged("Items");
                    }
                }
            }
        }

        /// <summary>
        /// After the base handles the loaded data, the anomaly check is awaited before the open
        /// shift is auto-selected, so selection happens only after any fix. Phones skip
        /// auto-selection.
        /// </summary>
        protected override async void OnDataLoaded(ISelectResult<RegisterShift> selectResult, DataLoadingMode loadingMode)
        {
            base.OnDataLoaded(selectResult, loadingMode);

            await CheckAnomaly();

            if (!this.IsPhone())
            {
                SelectOpenShift();
            }
        }

        /// <summary>
        /// Picks the first shift with IsOpen and selects it only if nothing is selected yet; the
        /// assignment is queued to the UI thread with 300 passed as the delay.
        /// </summary>
        void SelectOpenShift()
        {
            var openedShift = SourceItems.Where(o => o.IsOpen).FirstOrDefault();

            if (SelectedItem == null && openedShift != null)
            {
                // Delay to avoid warning
                GetService<IViewService>().RunOnUIThread(() =>
                {
                    SelectedItem = openedShift;
                }, 300);
            }
        }
        
        /// <summary>
        /// Called with a shift whose data changed: the list is notified through OnDataChanged, the
        /// shift's transactions are reloaded into the activity view model, and on larger screens
        /// the detail view model recalculates.
        /// </summary>
        internal async void UpdateOpenShift(RegisterShift registerShift)
        {
            OnDataChanged(registerShift);

            RegisterShiftTransactions = await LoadActivityFromRegisterShift(registerShift.RegisterShiftId);
            
            if (RegisterShiftTransactions != null)
            {
                RegisterShiftActivityViewModel.LoadItems(RegisterShiftTransactions);
            }

            if (!this.IsPhone())
            {
                RegisterShiftDetailViewModel.UpdateCalculation();
            }
        }

        /// <summary>
        /// Each navigation to this view makes it the drawer's center view model and re-enables the
        /// open-register command.
        /// </summary>
        public override void Navigated(NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            AppViewModel.DrawerCenterViewModel = this;

            CanExecuteOpenRegister = true;
        }
    }
}
