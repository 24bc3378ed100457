/*
 * Shows SQLSaveErrorDataListViewModel items as an ungrouped, tappable list of SQLSaveErrorDataCell
 * rows and selects the first item automatically. Mail and Clear sit in the overflow menu. Phones
 * show an up button; other device kinds use an independent toolbar.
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
    [ImportBinding(typeof(SQLSaveErrorDataBindingProvider))]
    public class SQLSaveErrorDataDetailFragment : RecyclerViewFragment<SQLSaveErrorDataListViewModel>
    {
        public SQLSaveErrorDataDetailFragment() { }

        public SQLSaveErrorDataDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Caches the device kind check: the first read of IsPhone calls GetDeviceKind, and later
        /// reads return the stored result.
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

        protected override int ItemLayoutId => Resource.Layout.SQLSaveErrorDataCell;

        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Tap;
            this.AutoSelectFirstItem = true;
            this.ShowGroupHeader = true;

            // The same cached IsPhone value drives both the up button and this toolbar choice, so
            // the two stay consistent on one device.
            if (!this.IsPhone)
            {
                UseIndependentToolbar = true;
            }

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();
            // Both titles are localized, and Never places the items in the overflow menu; Mail is
            // added before Clear.
            AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
        }
    }
}
