using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.Common;
using Intersoft.Fensalix.Android.Views.FormBuilders;
using Intersoft.Fensalix.Android.Views;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec.ViewModels;
using System;
using System.Linq;
using static Intersoft.Fensalix.Android.v7.FormBuilders.DetailWidgets.DetailWidget;
using Intersoft.Fensalix.Common;
using Android.Graphics;
using Android.Support.V7.Widget.Helper;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android;
using cyleTec;
using Intersoft.Fensalix.Android.Views.Interaction;
using Android.Hardware;
using Intersoft.Fensalix.Android.Connectivity;
using Intersoft.AppFramework;
using Android.Net;
using Android.Views;
namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the tools fragment
    /// </summary>
    public class ToolsFragment
        : Intersoft.Fensalix.Android.v7.FormFragment<ToolsViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ToolsFragment class
        /// </summary>
        public ToolsFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public ToolsFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        #endregion

        /// <summary>
        /// Resolved from the app container on every access and not cached by this fragment.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<AppViewModel>();
            }
        }
        #region Overrides

        /// <summary>
        /// Only row separators are added to the base setup; the tools form itself comes from the
        /// view model.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            this.ShowSeparator = true;
        }
        #endregion
    }
}
