using Android.App;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android.v7.ViewModels;
using cyleTec.Core.BindingProviders;
using cyleTec.ViewModels;
using System;
using System.Linq;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Represents the User Setting Fragment
    /// </summary>
    [ImportBinding(typeof(cyleTec.UserSettingBindingProvider))]
    public class UserSettingFragment
        : RecyclerViewFragment<UserSettingViewModel>
    {
        /// <summary>
        /// Null until first read, then caches the device kind for the fragment's lifetime.
        /// </summary>
        private bool? _isPhone;

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the UserSettingFragment class
        /// </summary>
        public UserSettingFragment() { }

        /// <summary>
        /// A constructor required by the runtime and preserved for any instance
        /// which gets constructed from Java side. This constructor is not intended to be used anywhere
        /// from the managed code. Fragment extends the Java.Lang.Object class.
        /// </summary>
        /// <param name="javaReference">Holds a reference to the Java object.</param>
        /// <param name="transfer">Indicates how and when the managed object should transition between being weakly and strongly referenced.</param>
        public UserSettingFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        #endregion

        #region Overrides

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.item_user_setting; }
        }

        /// <summary>
        /// Multiple selection with move editing allows the user rows to be reordered.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.SelectMultiple;
            this.EditingOptions = EditingOptions.Move;
            this.Appearance.Padding = new Thickness(0);

            // A corner radius of 100 with zero padding shows the user images as circles, assuming
            // the images are no larger than 200 pixels across.
            this.ImageSettings.CornerRadius = 100;

            this.ImageLoaderSettings.CacheToDisk = true;
            this.CellStyle = CellStyle.Top;

            // Tablets get an independent toolbar; phones use the host toolbar.
            if (!IsPhone)
            {
                this.UseIndependentToolbar = true;
            }
        }
        #endregion
    }
}
