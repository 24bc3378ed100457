using Android.Runtime;
using Android.Transitions;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.FormBuilders;
using Intersoft.Fensalix.Forms;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Linq;
using Intersoft.Fensalix.Android.Views.FormBuilders;
using Android.Views;
using Android.Support.V7.Graphics;
using PermissionGranted = Android.Content.PM.Permission;
using cymeTia.Android.Dialog;
using cymeTia.Android.Utils;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the user detail fragment.
    /// </summary>
    public class UserDetailFragment
        : Intersoft.Fensalix.Android.v7.FormFragment<UserDetailViewModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the UserDetailFragment class
        /// </summary>
        public UserDetailFragment()
        {
            // Configured in both constructors so that a fragment recreated from Java also opens as
            // a dismissable pop-up.
            this.InitializePresenter();
        }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public UserDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        public override Java.Lang.Object EnterTransition
        {
            get
            {
                return new Fade();
            }
        }

        /// <summary>
        /// Uses the app's own section separator layout in place of the default one.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.FormBuilder__SectionSeparator;
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// When overridden in derived classes, initializes the new instance of Form Fragment derived type.
        /// </summary>
        protected override void Initialize()
        {

            base.Initialize();
            this.ShowSeparator = true;
        }

        /// <summary>
        /// Tablets show the detail as a 500 by 300 pop-up in landscape, taller than the 250 used by
        /// the type pickers.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                if (global::Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 300);
                }
            });
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            // Form widgets exist only after base.OnViewCreated, so the lookup must follow that
            // call; a missing "Email" property is skipped.
            var widget = Form.GetProperties().FirstOrDefault(o => o.PropertyName == "Email");

            if (widget != null)
            {
                // The accent colour is applied only when the Email row is a child navigation
                // widget; any other widget type keeps its default text colour.
                var childWidget = widget.View as Intersoft.Fensalix.Android.v7.FormBuilders.ChildNavigationWidget;
                if (childWidget != null)
                {
                    childWidget.RightText.SetTextColor(this.Context.GetAccentColor());

                }
            }
        }
        #endregion

        #region View Model Overrides

        /// <summary>
        /// Override it to handle ViewModel's properties change event.
        /// </summary>
        /// <param name="e">Holds the property that changed.</param>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The view model raises "CallPhone" as a signal; the call itself waits for the runtime
            // permission check.
            if (e.PropertyName == "CallPhone")
            {
                CheckPhonePermission();
            }
        }

        /// <summary>
        /// Async void, so exceptions are not observed by the caller. When the active activity does
        /// not implement IPermissionActivity, nothing happens.
        /// </summary>
        public async void CheckPhonePermission()
        {
            var activity = AndroidUtility.GetActiveActivity();

            if (activity != null && activity is IPermissionActivity permissionActivity)
            {
                var data = await permissionActivity.CheckPermission(new string[] { "android.permission.CALL_PHONE", "android.permission.READ_PHONE_STATE" });
                // The call is placed only when the result contains CALL_PHONE and marks it
                // granted; a denied or missing entry skips the call without any message.
                if (data.ContainsKey("android.permission.CALL_PHONE") && data["android.permission.CALL_PHONE"] && data.ContainsKey("android.permission.CALL_PHONE") && data["android.permission.CALL_PHONE"])
                {
                    this.ViewModel.ExecutePhoneCore();
                }
            }
        }

        #endregion
    }
}
