/*
 * Hosts the main drawer screen for DrawerViewModel, registered as a portrait phone root and a
 * landscape tablet root, and ties the shared AppViewModel to the activity lifecycle: it is
 * initialised on every start and its timer, events and reachability watching are released on every
 * stop. Creation sets up a notification channel and, unless the general settings are marked
 * corrupt, checks in the background for a recent crash record to report. The back button is
 * intercepted to return to checkout or accept payment when the order view model asks for it, or to
 * exit the app from the configured home fragment. A CloseApplication change from the view model
 * finishes the activity.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Media;
using Android.OS;
using Android.Content.Res;
using Intersoft.Fensalix.Services;

using Android.Support.V4.App;
using AndroidNotification = Android.App.Notification;


namespace telriTix.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class MainDrawerActivityPhone : MainDrawerActivity
    {   
        public MainDrawerActivityPhone(){}
        public MainDrawerActivityPhone(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class MainDrawerActivity : DrawerActivity<DrawerViewModel>
    {
        bool? _isPhone;
        private bool IsPhone
        {
            get
            {
                if (_isPhone == null)
                {
                    var kind = AndroidUtility.GetDeviceKind();
                    _isPhone = kind == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        public MainDrawerActivity()
        {
        }

        public MainDrawerActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public AppViewModel AppViewModel { get { return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>(); } }
        public CommerceAppSettings CommerceAppSettings { get { return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>(); } }

        protected override void InitializeView()
        {
            base.InitializeView();
            // Applied once base initialisation has completed; the right drawer gets the same width
            // on phones and tablets.
            DrawerSettings.RightDrawerWidth = 320;
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Log.Info("cyleTec_Info", "cyleTec is started");
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);

            // prepare notification channel
            CreateNotificationChannel();

            // A corrupt settings flag skips only the crash check; the channel has already been
            // created above.
            if (CommerceAppSettings.GeneralSettings != null && CommerceAppSettings.GeneralSettings.IsCorrupt)
                return;

            CheckLogFile();
        }

        protected override void OnStart()
        {
            base.OnStart();
            Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>().Initialize();
        }

        protected override void OnStop()
        {
            AppViewModel appViewModel = Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            // Torn down before base.OnStop on every stop, while OnStart calls Initialize on every
            // start, so the two methods must stay paired.
            appViewModel.DisposeTimerAndEvent();
            appViewModel.DisposeReachabilityChanges();
            base.OnStop();
        }

        private void CreateNotificationChannel()
        {
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
            {
                // Notification channels are new in API 26 (and not a part of the
                // support library). There is no need to create a notification
                // channel on older versions of Android.
                return;
            }

            // Android treats re-creating an existing channel id as an update, so repeating this on
            // every OnCreate does not add channels.
            var channel = new NotificationChannel("0", "FCM Notifications", NotificationImportance.Default)
            {
                Description = "Firebase Cloud Messages appear in this channel"
            };

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            notificationManager.CreateNotificationChannel(channel);
        }

        public override void OnBackPressed()
        {
            // Nothing is handled until the view model is bound; the press is swallowed instead of
            // reaching the base.
            if (ViewModel == null)
                return;
            
            // On a master-detail screen the master fragment is the one inspected by the name
            // checks below.
            var fragment = this.Fragment as IFragmentCompat;
            if (fragment != null)
            {
                var masterDetail = fragment as IMasterDetailFragment;
                if (masterDetail != null && masterDetail.MasterFragment != null)
                {
                    fragment = masterDetail.MasterFragment as IFragmentCompat;
                }
            }

            var vm = Intersoft.AppFramework.Container.Current.Resolve<OrderViewModel>();
            // A pending forced navigation wins over all other handling: the center view is
            // replaced, the cart cleared, the target opened and the flag reset so the next press
            // behaves normally.
            if (vm.ForceNavigateToCheckOut)
            {
                ViewModel.CenterViewModel = new ProductListViewModel();
                vm.ExecuteClearCart(true);
                vm.NavigateToCheckout();
                vm.ForceNavigateToCheckOut = false;
                return;
            }
            else if (vm.ForceNavigateToAcceptPayment)
            {
                ViewModel.CenterViewModel = new PosAcceptPaymentViewModel();
                vm.ExecuteClearCart(true);
                vm.NavigateToAcceptPayment();
                vm.ForceNavigateToAcceptPayment = false;
                return;
            }

            var fragCompat = fragment as FragmentBase;
            var commerceAppSettings = Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            // True when the current fragment is the configured home screen: AcceptPaymentFragment
            // when accept payment is the default, ProductListFragment otherwise. For example, with
            // UseAcceptPaymentAsDefault false and a ProductListFragment shown, back exits the app.
            bool systemSmallerThanIOT = false;
            if (fragCompat != null && commerceAppSettings != null && commerceAppSettings.GeneralSettings != null)
            {
                if (commerceAppSettings.GeneralSettings.UseAcceptPaymentAsDefault)
                {
                    // Fragments are identified by their ToString text, so renaming a fragment
                    // class can change which screens exit.
                    if (fragCompat.ToString().Contains("AcceptPaymentFragment") == true)
                    {
                        systemSmallerThanIOT = true;
                    }
                }
                else
                {
                    if (fragCompat.ToString().Contains("ProductListFragment") == true)
                    {
                        systemSmallerThanIOT = true;
                    }
                }
            }
            // From the home fragment, the kitchen display or the opname list, back exits through
            // the view model instead of popping navigation.
            if (fragCompat != null && (
                systemSmallerThanIOT == true
                || fragCompat.ToString().Contains("KitchenDisplayFragment") == true
                || fragCompat.ToString().Contains("OpnameListFragment") == true))
            {
                ViewModel.ExitApp();
                return;
            }

            base.OnBackPressed();
        }

        public void CheckLogFile()
        {
            try
            {
                ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(async () =>
                {
                    try
                    {
                        string message = "";
                        bool isCrash = false;
                        // The file is expected to hold a date and a message separated by a pipe; a
                        // missing pipe or an unparsable date throws and is swallowed by the catch
                        // below.
                        if (!isCrash && AppViewModel.MobileService.LocalStorage.IsFileExisted("unhandled_exception.txt", LocalFolderKind.PreferredLocation))
                        {
                            var dateAndMessage = (await AppViewModel.MobileService.LocalStorage.ReadTextFileAsync("unhandled_exception.txt", LocalFolderKind.PreferredLocation)).Split(new string[] { "|" }, StringSplitOptions.None);
                            var errorDate = Convert.ToDateTime(dateAndMessage[0]);
                            message = Convert.ToString(dateAndMessage[1]);
                            // Only crashes within the last five minutes are reported: a record
                            // written 4 minutes ago is sent, one written 6 minutes ago is ignored.
                            if ((DateTime.Now - errorDate).TotalMinutes <= 5)
                            {
                                isCrash = true;
                            }
                        }
                        if (isCrash)
                        {
                            SendEmail(message);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }, 0);
            }
            catch (Exception)
            {

            }
        }

        public void SendEmail(string message)
        {
              AppViewModel.ExecuteSendLogcat("Crash Report", message,  true);
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "CloseApplication")
                this.Finish();
        }
    }
}
