using Android.Support.V4.Graphics.Drawable;
using Android.Support.V7.Graphics;
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Forms;
using Intersoft.Fensalix.Input;
using Intersoft.Fensalix.IO;
using Java.Lang;
using System;
using Android.Support.V7.Widget;
using Android.Support.V4.View;
using Android.Support.Design.Widget;
using Intersoft.Fensalix.Android.v7.ViewModels;
using Intersoft.AppFramework;
using Android.Support.V7.Graphics.Drawable;
using Android;
using System.Linq;
using Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets;
using Intersoft.Fensalix.RestClient;
using cyleTec.Controllers;
using Android.Content;
using AndroidNetUri = Android.Net.Uri;
using Intersoft.Fensalix.Android.Content;
using Java.Interop;
using static Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets.DetailWidget;
using static System.Net.Mime.MediaTypeNames;
using Intersoft.Fensalix.Android.Services.Connectivity.Peripheral.Impl;
using Android.Views.InputMethods;
using Android.Preferences;
using Android.Net.Wifi;
using Java.Net;
using Enumerate = System.Linq.Enumerable;
using Android.Net;
using Android.Runtime;
namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the settings master detail fragment.
    /// </summary>
    [RegisterNavigation(DeviceKind.Tablet)]
    public class SettingsMasterDetailFragment
        : SplitFragment<SettingsListViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the SettingsMasterDetailFragment class
        /// </summary>
        public SettingsMasterDetailFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public SettingsMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        #endregion
    }
}
