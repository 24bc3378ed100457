// With no user clocked in, 035's ProductListViewModel (the main screen's center) opens ChangeUserViewModel (the user picker); modelled on POS Express's tablet ChangeUserActivity, the framework finds it by its view model type and shows its ChangeUserFragment.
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
    /// The POS F&amp;B user picker: its ChangeUserFragment shows the users; it keeps the screen on.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.SensorLandscape)]
    [RegisterNavigation(DeviceKind.Tablet)]
    public class ChangeUserActivity : AppCompatActivity<ChangeUserViewModel>
    {
        public ChangeUserActivity()
        {
        }

        public ChangeUserActivity(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            Window.AddFlags(WindowManagerFlags.KeepScreenOn);
        }
    }
}
