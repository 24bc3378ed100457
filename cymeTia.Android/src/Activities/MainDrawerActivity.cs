/*
 * Runs the tablet root drawer screen and links it to the shared AppViewModel, Intercom and
 * Firebase messaging. OnCreate subscribes to AppViewModel changes and sets up Intercom push
 * handling and the notification channel. Unless the saved settings are marked corrupt, it also
 * starts a background check for a recent crash report and records the device model. A
 * "RegisterIntercom" change registers the active user with Intercom and sends the Firebase token
 * to both the application service and Intercom. OnStart and OnStop pair AppViewModel
 * initialization with disposing its timers and reachability tracking.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Firebase.Iid;
using IO.Intercom.Android.Sdk.Push;
using IO.Intercom.Android.Sdk.Identity;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ServiceModel;
using IO.Intercom.Android.Sdk;
using cyleTec;
using cyleTec.Services;
using cyleTec.ViewModels;
using System;
using System.ComponentModel;
using Android.Views;
using Android.Runtime;
using Android.Util;
using cymeTia.Android.Fragments;

namespace cymeTia.Android.Activities
{
    /// <summary>
    /// Defines the drawer view of the application. Uses the integrated Android Design Support Library to render the
    /// default two-level navigation experience.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class MainDrawerActivity : DrawerActivity<DrawerViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until IsPhone is first read, then the cached result of the device-kind check.
        /// </summary>
        private bool? isPhone;

        #region Get Value Region

        private bool IsPhone
        {
            get
            {
                // The device kind is queried once per instance, and later reads return the stored
                // value.
                if (!this.isPhone.HasValue)
                {
                    this.isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }
                return this.isPhone.Value;
            }
        }

        #endregion Get Value Region

        #endregion // Fields

        #region Properties

        /// <summary>
        /// Resolved from the container on every read rather than stored in a field.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        #endregion // Properties

        #region Constructors

        public MainDrawerActivity()
        {
        }

        ///<summary>
        /// A constructor required by the runtime to recreate the activity. Do not remove.
        ///</summary>
        public MainDrawerActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion // Constructors

        #region Methods

        /// <summary>
        /// Invoked when the activity is initialized in its current instance.
        /// You can access <see cref="ViewModel"/> to access the initialized view model.
        /// </summary>
        protected override void InitializeView()
        {
            base.InitializeView();

            // Sets the right drawer width after the base class has finished its own
            // initialization.
            DrawerSettings.RightDrawerWidth = 320;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Log.Info("cyleTec_Info", "cyleTec is started");

            // Keeps the display from sleeping while this activity's window is shown.
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // Subscribed here and removed in OnDestroy, so the handler lives only as long as this
            // activity instance.
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;

            //Intercom Push Initialize
            Intercom.Client().HandlePushMessage();

            // Runs on every creation; below API level 26 the method returns without doing
            // anything.
            CreateNotificationChannel();

            // prevent view closing when the data is corrupt
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.IsCorrupt)
            {
                // Returning here skips the crash-log check and the device model, but the
                // subscription, Intercom push handling and notification channel above are already
                // set up.
                return;
            }

            CheckLogFile();

            AppViewModel.DeviceModel = Build.Model;
        }

        protected override void OnDestroy()
        {
            // Pairs with the subscription in OnCreate, so the shared AppViewModel stops calling
            // into this destroyed activity.
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.OnDestroy();
        }

        protected override void Dispose(bool disposing)
        {
            // In C#, removing a handler that is not subscribed has no effect, so repeating the
            // removal after OnDestroy is harmless.
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;

            base.Dispose(disposing);
        }

        /// <summary>
        /// Get Device Token
        /// </summary>
        void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the "RegisterIntercom" notification is handled. Intercom registration runs
            // first, then the token is sent to both receivers.
            if (e.PropertyName == "RegisterIntercom")
            {
                InitializeIntercom();
                GetDeviceToken();
            }
        }

        /// <summary>
        /// public method for refresh token
        /// </summary>
        public void GetDeviceToken()
        {
            // Reads the current Firebase instance token synchronously; the same value goes to the
            // application service first and then to Intercom.
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            SendRegistrationToServer(refreshedToken);
            SendRegistrationToIntercom(refreshedToken);
        }

        /// <summary>
        /// register device token to the server
        /// </summary>
        /// <param name="token"></param>
        private void SendRegistrationToServer(string token)
        {
            // The token is tagged with OSKind.Android before the application service receives it.
            ServiceProvider.GetService<IApplicationService>().OnDeviceTokenReceived(new DeviceToken() { Token = token, OperatingSystem = OSKind.Android });
        }

        /// <summary>
        /// Registration Device token to intercom 
        /// </summary>
        /// <param name="token"></param>
        public void SendRegistrationToIntercom(string token)
        {
            // The push client needs the Application instance along with the token.
            new IntercomPushClient().SendTokenToIntercom(Application, token);
        }

        /// <summary>
        /// Initialize Intercom
        /// 
        /// </summary>
        public void InitializeIntercom()
        {
            // With no active user, nothing is registered with Intercom.
            if (AppViewModel.ActiveUser != null)
            {
                try
                {
                    string userId = AppViewModel.ActiveUser.UserId.ToString();
                    string email = AppViewModel.ActiveUser.Email;
                    AppViewModel.Logger.Info("InitializeIntercom " + email + " " + userId);
                    // Logging out first clears any earlier Intercom identity before the current
                    // user is registered by id and email.
                    Intercom.Client().Logout();
                    Intercom.Client().RegisterIdentifiedUser(Registration.Create().WithUserId(userId).WithEmail(email));
                }
                catch (Exception ex)
                {
                    // Any failure during registration is logged and swallowed, so the
                    // RegisterIntercom handler still goes on to GetDeviceToken.
                    AppViewModel.Logger.Error("InitializeIntercom " + ex.Message);
                }
            }
        }

        protected override void OnStart()
        {
            base.OnStart();

            // Pairs with OnStop: each start reinitializes the shared AppViewModel after its timers
            // and reachability tracking were disposed at the last stop.
            Container.Current.Resolve<AppViewModel>().Initialize();
        }

        protected override void OnStop()
        {
            var viewModel = Container.Current.Resolve<AppViewModel>();
            // Both are disposed before base.OnStop, while this activity is leaving the foreground.
            viewModel.DisposeTimerAndEvent();
            viewModel.DisposeReachabilityChanges();

            base.OnStop();
        }

        /// <summary>
        /// Create Notification Channel for new version of android
        /// </summary>
        private void CreateNotificationChannel()
        {
            // chater API 26  (Android Oreo) codes
            if ((int)Build.VERSION.SdkInt < 26)
            {
                // NotificationChannel exists only from API level 26, so older versions skip
                // channel creation.
                return;
            }

            // The channel id is "0" with default importance; the name and description are the text
            // shown in the system notification settings.
            var channel = new NotificationChannel("0",
                "FCM Notifications",
                NotificationImportance.Default);
            channel.Description = "Firebase Cloud Messages appear in this channel";

            var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        /// <summary>
        /// exit program when pressed back button
        /// </summary>
        public override void OnBackPressed()
        {
            // Without a view model the press is ignored completely: the activity neither navigates
            // back nor exits.
            if (ViewModel == null) return;
            var fragment = this.Fragment as IFragmentCompat;
            var fragMaster = fragment as IMasterDetailFragment;
            // On a master-detail screen, the master fragment is used for the exit checks below
            // instead of the outer container fragment.
            if (fragMaster != null && fragMaster.MasterFragment != null)
            {
                fragment = fragMaster.MasterFragment as IFragmentCompat;
            }

            var orderViewModel = Container.Current.Resolve<OrderViewModel>();
            // A pending forced navigation takes precedence over all other back behaviour. The
            // centre view model is replaced, the cart is cleared, navigation starts, and the flag
            // is reset so the next press behaves normally.
            if (orderViewModel.ForceNavigateToCheckOut)
            {
                this.ViewModel.CenterViewModel = new ProductListViewModel();
                orderViewModel.ExecuteClearCart(true);
                orderViewModel.NavigateToCheckout();
                orderViewModel.ForceNavigateToCheckOut = false;
                return;
            }

            // Reached only when no forced checkout was pending, because that branch returns first.
            // It follows the same steps for the accept-payment screen.
            if (orderViewModel.ForceNavigateToAcceptPayment)
            {
                this.ViewModel.CenterViewModel = new PosAcceptPaymentViewModel();
                orderViewModel.ExecuteClearCart(true);
                orderViewModel.NavigateToAcceptPayment();
                orderViewModel.ForceNavigateToAcceptPayment = false;
                return;
            }

            // menu is null when the chosen fragment is not a FragmentBase. In that case no exit
            // check applies and the press falls through to base.OnBackPressed.
            var menu = fragment as FragmentBase;
            var commerceViewModel = Container.Current.Resolve<CommerceAppSettings>();

            var exit = false;

            if (commerceViewModel != null && commerceViewModel.GeneralSettings != null && menu != null)
            {
                // The settings decide which fragment counts as home. For example, with
                // UseAcceptPaymentAsDefault false and a ProductListFragment shown, exit becomes
                // true; with an AcceptPaymentFragment shown, the press goes to the base back
                // navigation instead.
                if (commerceViewModel.GeneralSettings.UseAcceptPaymentAsDefault)
                {
                    // Matched as a substring of the fragment's ToString text, so the check depends
                    // on that text containing the class name.
                    if (menu.ToString().Contains("AcceptPaymentFragment"))
                    {
                        exit = true;
                    }
                }
                else
                {
                    if (menu.ToString().Contains("ProductListFragment"))
                    {
                        exit = true;
                    }
                }
            }


            if (menu != null)
            {
                // Kitchen display and checker dashboard screens exit on back whatever the
                // default-screen setting is.
                if (exit || menu.ToString().Contains("KitchenDisplayFragment") || menu.ToString().Contains("CheckerDashboardFragment"))
                {
                    ViewModel.ExitApp();

                    return;
                }
            }

            // Reached when no forced navigation applied and the current fragment is not an exit
            // screen.
            base.OnBackPressed();
        }

        /// <summary>
        /// Check And Send Log file
        /// </summary>
        public void CheckLogFile()
        {
            try
            {
                // The check runs off the UI thread; this outer try covers only the scheduling of
                // that work.
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(async () =>
                {
                    try
                    {
                        var startTime = DateTime.Now;
                        var guid = Guid.NewGuid();
                        if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            Log.Info("cyleTec_Info", "CheckLogFile " + guid.ToString());
                        }

                        string exceptionMessage = "";

                        bool isCrash = false;

                        // The cached file is read as "date|message". A date three minutes old
                        // gives 3 <= 5 and a crash report is sent, while one ten minutes old is
                        // ignored. Content without "|" or with an unparsable date throws, and the
                        // inner catch ends the check.
                        if (!isCrash && AppViewModel.MobileService.LocalStorage.IsFileExisted("unhandled_exception.txt", LocalFolderKind.Cache))
                        {
                            var content = await AppViewModel.MobileService.LocalStorage.ReadTextFileAsync("unhandled_exception.txt", LocalFolderKind.Cache);
                            var datasplit = content.Split("|", StringSplitOptions.None);
                            var date = Convert.ToDateTime(datasplit[0]);
                            exceptionMessage = Convert.ToString(datasplit[1]);
                            if ((DateTime.Now - date).TotalMinutes <= 5)
                            {
                                isCrash = true;
                            }
                        }

                        if (isCrash)
                        {
                            SendEmail(exceptionMessage);
                        }

                        // The end log shares the start log's guid and is written only when
                        // EnableLogCat is on.
                        var endTime = DateTime.Now;
                        if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                        {
                            Log.Info("cyleTec_Info", "CheckLogFile end " + guid.ToString() + " takes " + (endTime - startTime).TotalSeconds.ToString() + " seconds");
                        }
                    }
                    catch (Exception)
                    {
                        //no implementation required
                    }
                }, 0);

            }
            catch (Exception)
            {
                //no implementation required
            }
        }

        /// <summary>
        /// Email logs of crash or error or trace
        /// </summary>
        /// <param name="message"></param>
        public void SendEmail(string message)
        {
            // Passes the crash text to AppViewModel.ExecuteSendLogcat together with the label
            // "Crash Report".
            AppViewModel.ExecuteSendLogcat("Crash Report", message, true);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Base handling runs first; a "CloseApplication" change then finishes this activity.
            if (e.PropertyName == "CloseApplication")
            {
                this.Finish();
            }
        }

        #endregion // Methods
    }
}
