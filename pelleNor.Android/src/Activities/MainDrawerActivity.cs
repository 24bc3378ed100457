// After the import, 035's ImportViewModel navigates to DrawerViewModel (the main screen: the drawer whose center shows the product list); modelled on POS Express's tablet MainDrawerActivity, the framework finds it by its view model type.
using System;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Activities
{
    /// <summary>
    /// The POS F&amp;B main screen: the drawer of DrawerViewModel, its center view model's fragment in the
    /// middle; it keeps the screen on, and the app view model watches reachability while it is in front.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class MainDrawerActivity : DrawerActivity<DrawerViewModel>
    {
        public MainDrawerActivity()
        {
        }

        public MainDrawerActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }

        protected override void OnStart()
        {
            base.OnStart();
            AppViewModel.Initialize();
        }

        protected override void OnStop()
        {
            AppViewModel.DisposeTimerAndEvent();
            AppViewModel.DisposeReachabilityChanges();
            base.OnStop();
        }
    }
}
