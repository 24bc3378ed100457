/*
 * Shows a single-selection recycler list bound to PendingChangesListViewModel, with the first item
 * auto-selected and group headers on but grouping off. Device kind, cached on first use, gives
 * phones an up button and other devices an independent toolbar. Initialize adds one overflow menu
 * item whose title comes from the localization service.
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
	[ImportBinding(typeof(PendingChangesListBindingProvider))]
	public class PendingChangesListFragment : RecyclerViewFragment<PendingChangesListViewModel>
	{
        /// <summary>
        /// Null until IsPhone is first read, then fixed for the fragment's lifetime.
        /// </summary>
        private bool? _isPhone = null;

		public PendingChangesListFragment()
		{
        }

		public PendingChangesListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

        /// <summary>
        /// Runs the device lookup only on the first read and returns the cached value after that.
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
        /// Each list row is inflated from this layout.
        /// </summary>
        protected override int ItemLayoutId
		{
			get { return Resource.Layout.PendingChangesListItem; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Single;
            this.AutoSelectFirstItem = true;

            this.ShowGroupHeader = true;

            // On devices other than phones, the list gets its own toolbar.
            if (!IsPhone)
            {
                this.UseIndependentToolbar = true;
            }

            Intersoft.Fensalix.IObservableResource resource = Intersoft.Fensalix.ServiceProvider.GetService<Intersoft.Fensalix.ILocalizationService>().GetResource();

            // ShowAsAction.Never keeps this item in the overflow menu, and its title is the
            // localized string for the key "Mail".
            this.AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
        }
    }
}
