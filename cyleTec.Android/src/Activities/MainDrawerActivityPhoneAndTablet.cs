/*
 * Registers phone and tablet variants of MainDrawerActivity as root navigation views, so the
 * navigation framework opens the one that matches the device kind. The phone variant is locked to
 * portrait while the tablet variant follows the device's rotation. Neither subclass adds behaviour
 * of its own.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.Interface;
using Intersoft.Fensalix.Data;
using Intersoft.Fensalix.Services.Social;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using cyleTec.ViewModels;
using cyleTec.Utilities;
using System;
using Android.Locations;
using cyleTec.Data;
using Android.Support.V4.Content;
using Android;
using Intersoft.Fensalix.Android.v7.Dialogs;
using Android.Util;
using Android.Provider;
using Intersoft.Fensalix.Android.v7.Toolbar;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using AndroidOS = Android.OS;
using AndroidSupport7 = Android.Support.V7.Widget;
using OS = Android.OS;
using Android.Support.V4.App;
using cyleTec.Android.UI.Dialog;

namespace cyleTec.Android.Activities
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    [RegisterNavigation(DeviceKind.Phone, IsRootView = true)]
    public class MainDrawerActivityPhone : MainDrawerActivity
    {
    }

    [Activity()]
    [RegisterNavigation(DeviceKind.Tablet, IsRootView = true)]
    public class MainDrawerActivityTablet : MainDrawerActivity    
    {
		
		public MainDrawerActivityTablet() { }
		/// <summary>
		/// Constructor used by Xamarin.Android when it must wrap an existing Java instance; it
		/// passes the handle and ownership through to the base activity.
		/// </summary>
		public MainDrawerActivityTablet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
