/*
 * Shows a single-selection recycler list bound to InvalidOrderDetailPendingChangesListViewModel,
 * with its first item auto-selected and group headers on but grouping off. Device kind, cached on
 * first use, decides two things: phones get an up button, and other devices get an independent
 * toolbar. Initialize also adds two overflow menu items whose titles come from the localization
 * service.
 */
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using System;
using cyleTec;
using cyleTec.ViewModels;
using Android.Content;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(InvalidOrderDetailBindingProvider))]
	public class InvalidOrderDetailPendingChangesListFragment : RecyclerViewFragment<InvalidOrderDetailPendingChangesListViewModel>
	{
        /// <summary>
        /// Null until IsPhone is first read; it then holds the device-kind result for the rest of
        /// the fragment's life.
        /// </summary>
        private bool? _isPhone = null;

		public InvalidOrderDetailPendingChangesListFragment()
		{
        }

		public InvalidOrderDetailPendingChangesListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        /// <summary>
        /// Runs the device lookup once and serves the cached result afterwards.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (_isPhone.HasValue == false)
                    _isPhone = Intersoft.Fensalix.Android.AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone;

                return _isPhone.Value;
            }
        }

        protected override bool ShowActionBarUpButton
        {
            get { return IsPhone == true; }
        }


        /// <summary>
        /// Each row of the list is inflated from this layout.
        /// </summary>
        protected override int ItemLayoutId
		{
			get { return Resource.Layout.InvalidOrderDetailPendingChangesListItem; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Grouping is disabled while ShowGroupHeader is set to true; both settings are left as
            // given.
            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Single;
            this.AutoSelectFirstItem = true;

            this.ShowGroupHeader = true;

            // On devices other than phones, the list gets its own toolbar instead of the shared
            // action bar.
            if (!IsPhone)
            {
                this.UseIndependentToolbar = true;
            }

            // Fetches the localized resource set once so both item titles come from the same
            // lookup.
            Intersoft.Fensalix.IObservableResource resource = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.ILocalizationService>().GetResource();

            // ShowAsAction.Never places both items in the overflow menu. The first argument is the
            // item key and the second its localized text.
            this.AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            this.AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
        }
    }
}
