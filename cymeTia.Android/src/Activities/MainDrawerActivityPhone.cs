/*
 * Registers the phone variant of MainDrawerActivity, locked to portrait, as a root view; all
 * screen behavior comes from the base class, and the constructors only forward to it.
 */
using System;
using Android.App;
using Android.Content.PM;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;

namespace cymeTia.Android.Activities
{
    [Activity(ScreenOrientation = ScreenOrientation.SensorPortrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class MainDrawerActivityPhone : MainDrawerActivity
    {
        public MainDrawerActivityPhone()
        {
        }
        public MainDrawerActivityPhone(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
