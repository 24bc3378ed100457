/*
 * Drives the main drawer screen bound to OwnerDrawerViewModel and ties it to the app-wide
 * AppViewModel. OnCreate subscribes to AppViewModel changes before calling Initialize, so a
 * "RegisterIntercom" change raised while Initialize runs still reaches the handler. That change
 * registers the active user with Intercom and then sends the Firebase device token both to the
 * app's service and to Intercom. OnResume checks a static flag set when the app is opened from a
 * notification, clears it, cancels the shown notifications and navigates to the notification view.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Firebase.Iid;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using IO.Intercom.Android.Sdk;
using IO.Intercom.Android.Sdk.Identity;
using IO.Intercom.Android.Sdk.Push;
using ActionBar = Android.Support.V7.App.ActionBar;
using ActionBarDrawerToggle = Android.Support.V7.App.ActionBarDrawerToggle;
using FrameLayout = Android.Widget.FrameLayout;
using LinearLayout = Android.Widget.LinearLayout;

namespace cyleTec.Android.Activities
{       
    public class MainDrawerActivity : DrawerActivity<OwnerDrawerViewModel>
    {
        public MainDrawerActivity() { }

        public MainDrawerActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }  

        public AppViewModel AppViewModel => Container.Current.Resolve<AppViewModel>();

        protected override void OnResume()
        {
            base.OnResume();

            // The flag is cleared first so later resumes do not navigate again.
            if (NotificationConfig.IsOpenFromNotification)
            {
                NotificationConfig.IsOpenFromNotification = false;
                ((NotificationManager)ApplicationContext.GetSystemService(NotificationService)).CancelAll();
                // If no view model is attached yet, the flag is still cleared but no navigation
                // happens.
                ViewModel?.NavigateToNotification();
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            AppViewModel.PropertyChanged += AppViewModel_PropertyChanged;
            AppViewModel.Initialize();
            CreateNotificationChannel();
        }

        protected override void OnDestroy()
        {
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;
            base.OnDestroy();
        }

        protected override void Dispose(bool disposing)
        {
            // Dispose unsubscribes too, covering disposal that does not go through OnDestroy.
            AppViewModel.PropertyChanged -= AppViewModel_PropertyChanged;            
            base.Dispose(disposing);
        }

        private void AppViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Matched by the literal property name, case-sensitively; a renamed property would
            // stop triggering registration.
            if (e.PropertyName == "RegisterIntercom")
            {
                InitializeIntercom(AppViewModel);
                // The Intercom user is registered before the token is sent, so the token goes to
                // Intercom after the identity is set.
                GetDeviceToken();
            }
        }

        private void CreateNotificationChannel()
        {
            // Create channel to show notifications.
            String channelId = "0";
            String channelName = "FCM Notifications";
            NotificationImportance importance = NotificationImportance.Default;
            // Notification channels exist only from Android O (API 26); earlier versions return
            // here without creating one.
            if (Build.VERSION.SdkInt < BuildVersionCodes.O)
                return;
            NotificationChannel notificationChannel = new NotificationChannel(channelId, channelName, importance) { Description = "Firebase Cloud Messages appear in this channel"};
            NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // This runs on every OnCreate; creating a channel with an existing id updates that
            // channel rather than adding another.
            notificationManager.CreateNotificationChannel(notificationChannel);
        }

        protected override void InitializeView()
        {
            base.InitializeView();          

            // Adjust width of left drawer
            DrawerSettings.LeftDrawerWidth = 280;          
        }

        public void GetDeviceToken()
        {            
            // Get token
            string token = FirebaseInstanceId.Instance.Token;
            SendRegistrationToServer(token);
            SendRegistrationToIntercom(token);
        }

        private void SendRegistrationToServer(string token)
        {
            // Wraps the token with the Android OS kind so the application service can tell the
            // device platform.
            ServiceProvider.GetService<IApplicationService>().OnDeviceTokenReceived(new DeviceToken { Token = token, OperatingSystem = OSKind.Android });
        }

        public void SendRegistrationToIntercom(string token)
        {                                        
            new IntercomPushClient().SendTokenToIntercom(this.Application, token);                
        }

        public void InitializeIntercom(AppViewModel appViewModel)
        {                        
            // Without an active user nothing is sent to Intercom and the current Intercom session
            // is left untouched.
            if (appViewModel.ActiveUser != null)
            {
                try
                {
                    string userId = appViewModel.ActiveUser.UserId.ToString();
                    string email = appViewModel.ActiveUser.Email;

                    // Logging out first replaces any identity registered earlier with the active
                    // user's.
                    Intercom.Client().Logout();
                    Registration registration = Registration.Create().WithUserId(userId).WithEmail(email);
                    Intercom.Client().RegisterIdentifiedUser(registration);
                }
                catch { }
            }
        }        

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // Exceptions from the base property-change handling are swallowed so they cannot
            // escape into the activity.
            try
            {
                base.OnViewModelPropertyChanged(e);       
            }
            catch { }
        }
    }
}
