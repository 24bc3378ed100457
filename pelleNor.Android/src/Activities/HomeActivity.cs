// The F&B app's start navigates to 035's HomeViewModel (the login screen; the app's R holds its ids: LoginButton, UsernameTextField, ...); the framework finds this activity by its view model type.
using System;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Activities
{
    /// <summary>
    /// The POS F&amp;B home screen: the login form of HomeViewModel, bound through 035's
    /// LoginBindingProvider; it keeps the screen on while shown.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    [RegisterNavigation(IsRootView = true)]
    [ImportBinding(typeof(cyleTec.LoginBindingProvider))]
    public class HomeActivity : AppCompatActivity<HomeViewModel>
    {
        public HomeActivity()
        {
        }

        public HomeActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.activity_main_drawer; }
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
