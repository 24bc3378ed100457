/*
 * A user picker that lists users from the repository, mirrors the app's active user into
 * CurrentUser and acts on a selection in one of several ways depending on how it was opened.
 * Navigated reads the sender and a data string into flags; ExecuteSelect then either hands the
 * user to the order as its server, returns the user as a navigation result, or switches the active
 * user, checking for an open register shift and routing through PIN entry when settings require
 * it. After loading, selecting or clocking out, the list is refreshed and the current-user panel
 * and close button are recomputed. On phones a timer refreshes the displayed date and time each
 * minute. Dispose stops that timer, unsubscribes from AppViewModel and re-enables the lock screen
 * that Navigated suppressed.
 */
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using IUserRepository = cyleTec.DomainModels.Commerce.IUserRepository;
using Intersoft.AppFramework.Identity;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.ViewModels;
using Intersoft.Fensalix.Input;
using cyleTec.DomainModels.Commerce;
using cyleTec.Models;
using System;
using System.ComponentModel;
using System.Linq;

namespace cyleTec.ViewModels
{
    /// <summary>
    /// Represents the ViewModel for changing user.
    /// </summary>
    public class ChangeUserViewModel : DataListViewModelBase<User, IUserRepository>
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of the ChangeUserViewModel class.
        /// </summary>
        public ChangeUserViewModel()
        {
            this.CloseCommand = new DelegateCommand(this.ExecuteClose);
            this.ClockOutCommand = new DelegateCommand(this.ExecuteClockOut);
            // The handler keeps CurrentUser in step with the active user; it is removed again in
            // Dispose.
            this.AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            // Seeds CurrentUser with the user already active, since the change event only reports
            // later changes.
            this.UpdateCurrentUser(this.AppViewModel.ActiveUser);
            // In elevation mode OnDataLoaded also narrows the list to users without the
            // "pos_limited" role.
            if (this.AppViewModel.WaitingUserElevation)
            {
                this.TitleText = "Select Admin";
            }
            else
            {
                this.TitleText = "Select User";
            }

            if (this.IsPhone())
            {
                // Due time 0 fires the first tick at once, then every 60000 ms, which is one
                // minute; the callback runs on a thread-pool thread.
                Timer = new System.Threading.Timer(new System.Threading.TimerCallback(UpdateTime), null, 0, 60000);
            }
        }

        /// <summary>
        /// Date and Time are computed from the clock on each read, so raising their change
        /// notifications makes bindings re-read the current time; the timer state argument is
        /// unused.
        /// </summary>
        public void UpdateTime(object parameter)
        {
            OnPropertyChanged("Date");
            OnPropertyChanged("Time");
        }

        private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only ActiveUser changes are relevant; other AppViewModel properties are ignored.
            if (e.PropertyName == "ActiveUser")
            {
                this.OnUserChanged(this.AppViewModel.ActiveUser);
            }
        }

        private string _titleText;

        /// <summary>
        /// Gets or sets the title text.
        /// </summary>
        public string TitleText
        {
            get { return this._titleText; }
            set
            {
                if (this._titleText != value)
                {
                    this._titleText = value;
                    this.OnPropertyChanged("TitleText");
                }
            }
        }

        private bool _closeVisible;

        /// <summary>
        /// Gets or sets whether the close button is visibile.
        /// </summary>
        public bool CloseVisible
        {
            get { return this._closeVisible; }
            set
            {
                if (this._closeVisible != value)
                {
                    this._closeVisible = value;
                    this.OnPropertyChanged("CloseVisible");
                }
            }
        }

        /// <summary>
        /// Gets the account service
        /// </summary>
        public IAccountService AccountService
        {
            get
            {
                return this.GetService<IAccountService>();
            }
        }

        /// <summary>
        /// Gets the AppViewModel.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                // Resolved from the container on each access rather than cached in a field.
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// Gets or sets the ClockOutCommand.
        /// </summary>
        public DelegateCommand ClockOutCommand { get; set; }

        /// <summary>
        /// Gets or sets the CloseCommand.
        /// </summary>
        public DelegateCommand CloseCommand { get; set; }

        /// <summary>
        /// Gets the settings.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// The setter compares references, so changing a field of the same User object raises no
        /// notification; UpdateCurrentUserLayout raises it explicitly for that case.
        /// </summary>
        private User _currentUser;

        /// <summary>
        /// Gets the current user status.
        /// </summary>
        public User CurrentUser
        {
            get { return this._currentUser; }
            set
            {
                if (this._currentUser != value)
                {
                    this._currentUser = value;
                    this.OnPropertyChanged("CurrentUser");
                }
            }
        }

        /// <summary>
        /// Gets the current user image.
        /// </summary>
        public byte[] CurrentUserImage
        {
            get
            {
                // The cache key is built from the user id, so user 42 reads "user_image_42"; with
                // no current user the image is null.
                if (CurrentUser != null)
                {
                    return AppViewModel.GetPreloadedImage("user_image_" + CurrentUser.UserId);
                }
                else
                {
                    return null;
                }
            }
        }

        private bool _currentUserVisible;

        /// <summary>
        /// Gets the current user visibility status.
        /// </summary>
        public bool CurrentUserVisible
        {
            get
            { return this._currentUserVisible; }
            set
            {
                if (this._currentUserVisible != value)
                {
                    this._currentUserVisible = value;
                    this.OnPropertyChanged("CurrentUserVisible");
                }
            }
        }

        private IRegisterShiftRepository RegisterShiftRepository
        {
            get
            {
                // When no repository is registered in the container, a new instance built with a
                // null argument is returned on each access.
                if (Container.Current.CanResolve<IRegisterShiftRepository>())
                {
                    return Container.Current.Resolve<IRegisterShiftRepository>();
                }
                return new RegisterShiftRepository(null);
            }
        }

        public IRegisterUsageHistoryRepository RegisterUsageHistoryRepository
        {
            get
            {
                // Same fallback as RegisterShiftRepository: a container registration wins,
                // otherwise a fresh instance is created each time.
                if (Container.Current.CanResolve<IRegisterUsageHistoryRepository>())
                {
                    return Container.Current.Resolve<IRegisterUsageHistoryRepository>();
                }
                return new RegisterUsageHistoryRepository(null);
            }
        }

        /// <summary>
        /// Set in Navigated; an OpenShiftViewModel sender marks the picker as opened from the
        /// open-register flow.
        /// </summary>
        public Intersoft.Fensalix.IViewModel Sender
        {
            get;
            set;
        }

        /// <summary>
        /// Get the store image.
        /// </summary>
        public byte[] StoreImage
        {
            get
            {
                // Navigated loads the store image if this key is not yet preloaded, then raises
                // the change for this property.
                return this.AppViewModel.GetPreloadedImage("store_image");
            }
        }

        /// <summary>
        /// Gets the store logo.
        /// </summary>
        public byte[] StoreLogo
        {
            get
            {
                return this.AppViewModel.GetPreloadedImage("store_logo");
            }
        }

        private IQueryDefinition _viewQuery;

        /// <summary>
        /// Gets the view query.
        /// </summary>
        protected override IQueryDefinition ViewQuery
        {
            get
            {
                // Created once and cached; UpdateItem takes its query descriptor from it on every
                // refresh.
                return this._viewQuery ?? (this._viewQuery = new UserQueryDefinition());
            }
        }

        /// <summary>
        /// Is this is view is from lock screen.
        /// </summary>
        public bool IsFromLockScreen { get; set; }

        /// <summary>
        /// Is this is view is from open register.
        /// </summary>
        public bool IsFromOpenRegister { get; set; }

        /// <summary>
        /// Gets or sets the timer that refreshes the date and time.
        /// </summary>
        public System.Threading.Timer Timer
        {
            get;
            set;
        }

        public string Date
        {
            get
            {
                // Full day name, two-digit day and full month name, using the current culture's
                // names.
                return DateTime.Now.ToString("dddd, dd MMMM");
            }
        }

        public string Time
        {
            get
            {
                // 24-hour clock with two-digit hours and minutes, so a quarter past two in the
                // afternoon reads 14:15.
                return DateTime.Now.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Set from Navigated when the data string is "AddServer"; ExecuteSelect then assigns the
        /// picked user as the order's server.
        /// </summary>
        public bool IsFromAddServer { get; set; }

        /// <summary>
        /// Set from Navigated when the data string is "AddItemServer"; ExecuteSelect then returns
        /// the picked user to the caller.
        /// </summary>
        public bool IsFromAddItemServer { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Dispose resources here.
        /// </summary>
        /// <param name="isDisposing"></param>
        protected override void Dispose(bool isDisposing)
        {
            // The timer is only created on phones, so it is only released on phones.
            if (this.IsPhone())
            {
                if (Timer != null)
                {
                    Timer.Dispose();
                    Timer = null;
                }
            }

            // Undoes the lock-screen suppression set in Navigated.
            this.AppViewModel.DontShowLockScreen = false;
            this.AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.Dispose(isDisposing);
        }

        /// <summary>
        /// Async void, so callers cannot await it; the list refresh runs only after ClockOut
        /// completes so the user's open usage history reflects the clock-out.
        /// </summary>
        public async void ExecuteClockOut(object parameter)
        {
            if (CurrentUser!= null)
            {
                await this.AppViewModel.ClockOut(CurrentUser, false);

                this.UpdateItem();
            }
        }

        /// <summary>
        /// Executes the close command.
        /// </summary>
        /// <param name="parameter"></param>
        public void ExecuteClose(object parameter)
        {
            // From the lock screen the picker cannot be dismissed, so a user has to be chosen.
            if (!this.IsFromLockScreen)
            {
                this.NavigationService.Close();
            }
        }

        /// <summary>
        /// Executes the select command.
        /// </summary>
        /// <param name="parameter"></param>
        protected override async void ExecuteSelect(object parameter)
        {
            // The base selection handling runs first; each branch below then decides what the
            // selection means.
            base.ExecuteSelect(parameter);

            if (this.IsFromAddServer)
            {
                // A parameter that is not a User skips the server change but still closes the
                // picker.
                var user = parameter as User;
                if (user != null)
                {
                    var orderViewModel = Container.Current.Resolve<cyleTec.ViewModels.OrderViewModel>();
                    orderViewModel.ChangeServer(user);
                }

                this.NavigationService.Close();
                return;
            }
            else if (this.IsFromAddItemServer)
            {
                var user = parameter as User;
                // The user, possibly null, is handed back to the navigating caller as the result.
                this.NavigationService.Close(new Intersoft.Fensalix.NavigationResult(user));
                return;
            }
            else if (this.CommerceAppSettings.OutletSettings.OutletCustomSettingModel.EnableRegisterShift)
            {
                // The open-shift check is skipped when the picker was opened by the open-register
                // flow or the lock screen.
                if (!this.IsFromOpenRegister && !this.IsFromLockScreen)
                {
                    var selectParameter = new SelectParameter();
                    // A null ClosedDate filter finds register shifts that are still open.
                    selectParameter.QueryDescriptor.FilterDescriptors.Add(
                          new Intersoft.Fensalix.Data.ComponentModel.FilterDescriptor("ClosedDate", Intersoft.Fensalix.Data.ComponentModel.FilterOperator.IsNull, null));

                    var hasLoggedInsRegisterShift = await this.RegisterShiftRepository.GetAllAsync(selectParameter);

                    // Without an open shift the selection is refused with a message, except on
                    // kitchen-display or cloud-kitchen devices.
                    if (hasLoggedInsRegisterShift.Items.FirstOrDefault() == null && !this.IsKitchenDisplay() && !this.IsCloudKitchen())
                    {
                        this.MessagePresenter.Show(Resources.GetString("OpenShiftFirst"));
                        return;
                    }
                }
            }

            User user2 = parameter as User;

            // Decides whether the picker closes at the end; it stays false in the no-PIN branch,
            // so a direct user change leaves the picker open.
            bool performNav = false;

            // PIN branch: closing defaults to true unless opened from the open-register flow, and
            // is forced off when opened from the lock screen, before the PIN result is considered.
            if (this.CommerceAppSettings.StoreSettings.ChangeUserRequirePin)
            {
                //open from change user
                if (!IsFromOpenRegister)
                {
                    performNav = true;
                }

                //check user
                if (IsFromLockScreen)
                {
                    performNav = false;
                }

                Intersoft.Fensalix.NavigationResult navigationResult = null;

                // A user with a login but no stored PIN hash is sent to set a PIN; every other
                // user, including one with no login, goes to PIN input.
                if (user2.UserLogin != null && string.IsNullOrEmpty(user2.UserLogin.PinHash))
                {
                    navigationResult = await this.NavigationService.NavigateAsync(new Intersoft.Fensalix.NavigationTarget(typeof(ChangeUserPinViewModel),
                        new Intersoft.Fensalix.NavigationParameter(user2) { NavigationMode = Intersoft.Fensalix.NavigationMode.New }));
                }
                else
                {
                    navigationResult = await this.NavigationService.NavigateAsync<UserPinInputViewModel>(new Intersoft.Fensalix.NavigationParameter(user2) { NavigationMode = Intersoft.Fensalix.NavigationMode.New });
                }

                // An Accept result (a confirmed PIN) sets performNav, so the picker closes once the
                // user is confirmed; a cancelled PIN entry leaves performNav as it was.
                if (navigationResult.Action == Intersoft.Fensalix.NavigationResultAction.Accept)
                {
                    performNav = true;
                }

                // CurrentUser follows AppViewModel.ActiveUser through the PropertyChanged handler,
                // so a null here means no active user is set and the picker stays open.
                if (this.CurrentUser == null)
                {
                    performNav = false;
                }
            }
            else
            {
                // Without a PIN requirement the selected user becomes active directly, which
                // triggers OnUserChanged through the ActiveUser notification.
                await this.AppViewModel.ChangeUser(user2);
            }

            // Reloads the list and recomputes the panel; it is not awaited, so the close below can
            // happen before the refresh finishes.
            this.UpdateItem();

            if (performNav)
            {
                this.NavigationService.Close();
            }

        }

        public async override void Navigated(Intersoft.Fensalix.NavigatedParameter parameter)
        {
            base.Navigated(parameter);

            this.Sender = parameter.Sender;

            // Keeps the lock screen from appearing over the picker until Dispose resets it.
            this.AppViewModel.DontShowLockScreen = true;

            // From the open-shift screen the close button is hidden and selection skips the
            // open-shift check.
            if (this.Sender is OpenShiftViewModel)
            {
                this.IsFromOpenRegister = true;
                this.CloseVisible = false;
            }

            if (parameter.Data != null)
            {
                // The data is compared by its string form against fixed values; each matching
                // value sets its own flag.
                if (parameter.Data.ToString() == "LockScreen")
                {
                    this.IsFromLockScreen = true;
                }

                if (parameter.Data.ToString() == "AddServer")
                {
                    this.IsFromAddServer = true;
                }

                if (parameter.Data.ToString() == "AddItemServer")
                {
                    this.IsFromAddItemServer = true;
                }
            }

            // The store image is loaded only when not already preloaded; both image properties are
            // raised afterwards so bindings read the loaded values.
            if (AppViewModel.GetPreloadedImage("store_image") == null)
            {
                await AppViewModel.LoadStoreImage();
            }

            this.OnPropertyChanged("StoreImage");
            this.OnPropertyChanged("StoreLogo");
        }

        /// <summary>
        /// Triggers after list loaded.
        /// </summary>
        /// <param name="selectResult">The select result object.</param>
        /// <param name="loadingMode">The loading mode.</param>
        protected override void OnDataLoaded(ISelectResult<User> selectResult, DataLoadingMode loadingMode)
        {
            base.OnDataLoaded(selectResult, loadingMode);

            // Elevation mode replaces Items with a filtered copy of SourceItems and shows the
            // close button, skipping the current-user layout entirely.
            if (this.AppViewModel.WaitingUserElevation)
            {
                // Filter out only admin users.
                this.Items = this.SourceItems.Where(o => !o.Roles.Contains("pos_limited")).ToList();
                this.CloseVisible = true;
            }
            else
            {
                this.UpdateCurrentUserLayout();
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Re-picks CurrentUser from the loaded Items by UserId so it refers to the freshly loaded
        /// instance with its usage histories; if the user is not in the list it becomes null and
        /// the panel hides.
        /// </summary>
        private void UpdateCurrentUserLayout()
        {
            if (CurrentUser != null)
            {
                CurrentUser = this.Items.FirstOrDefault(o => o.UserId == CurrentUser.UserId);

                // An entry with no LoggedOutDate is the open session, meaning the user is clocked
                // in.
                var lastActiveUsageHistory = CurrentUser?.RegisterUsageHistories.FirstOrDefault(o => o.LoggedOutDate == null);

                // The panel shows for a clocked-in user, or on a kitchen display even without an
                // open session.
                if (lastActiveUsageHistory != null || this.IsKitchenDisplay())
                {
                    if (lastActiveUsageHistory != null)
                    {
                        // Copying the login time into the same User object does not change the
                        // reference, so the notification for CurrentUser is raised by hand.
                        CurrentUser.UserPropertiesModel.ClockedInTime = lastActiveUsageHistory.LoggedInDate;
                    }

                    this.OnPropertyChanged("CurrentUser");
                    CurrentUserVisible = true;
                }
                else
                {
                    CurrentUserVisible = false;
                }
            }
            else
            {
                CurrentUserVisible = false;
            }

            // The close button shows only when the current-user panel is visible and the picker
            // was not opened from the open-register flow.
            if (!CurrentUserVisible || this.IsFromOpenRegister)
            {
                this.CloseVisible = false;
            }
            else
            {
                this.CloseVisible = true;
            }

            // Raised unconditionally because the image key depends on CurrentUser, which may have
            // been replaced above.
            this.OnPropertyChanged("CurrentUserImage");
        }

        public void OnUserChanged(User parameter)
        {
            this.UpdateCurrentUser(parameter);
        }

        private void UpdateCurrentUser(User user)
        {
            this.CurrentUser = user;
        }

        /// <summary>
        /// Async void: callers continue before the reload finishes, and the layout is recomputed
        /// only once the new items arrive.
        /// </summary>
        private async void UpdateItem()
        {
            var selectParameter = new Intersoft.AppFramework.Models.SelectParameter();
            // Uses the same cached query definition as the view, so the refresh loads the same
            // user set as the initial load.
            selectParameter.QueryDescriptor = this.ViewQuery.GetQueryDescriptor();
            var result = await this.Repository.GetAllAsync(selectParameter);
            Items = result.Items;
            this.OnPropertyChanged("Items");
            this.UpdateCurrentUserLayout();
        }
        #endregion
    }
}
