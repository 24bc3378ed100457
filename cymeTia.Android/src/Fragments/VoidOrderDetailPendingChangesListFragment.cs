/*
 * Shows VoidedOrderDetailPendingChangesListViewModel items as tappable InvalidOrderDetailCell rows
 * with group headers and selects the first item automatically. Mail and Clear sit in the overflow
 * menu. Whether the device is a phone decides between an up button and an independent toolbar.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.BindingProviders;
using cyleTec.ViewModels;
using System;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(InvalidOrderDetailBindingProvider))]
    public class VoidOrderDetailPendingChangesListFragment : RecyclerViewFragment<VoidedOrderDetailPendingChangesListViewModel>
    {
        public VoidOrderDetailPendingChangesListFragment() { }

        public VoidOrderDetailPendingChangesListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Filled on the first IsPhone read and reused afterwards, so the device kind is queried
        /// once per instance.
        /// </summary>
        private bool? _isPhone;
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override bool ShowActionBarUpButton => IsPhone;

        protected override int ItemLayoutId => Resource.Layout.InvalidOrderDetailCell;

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.Tap;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;

            if (!this.IsPhone)
            {
                UseIndependentToolbar = true;
            }

            // Titles come from the localization service, and ShowAsAction.Never keeps both items
            // in the overflow menu. The names and order are the same as in
            // SQLSaveErrorDataDetailFragment.
            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            this.AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            this.AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
        }
    }
}
