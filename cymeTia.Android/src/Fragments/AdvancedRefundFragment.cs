/*
 * Presents an AdvancedRefundViewModel as a list with a header, rows and a footer. The user can
 * toggle several rows on and off, and separators are drawn between rows. Both constructors
 * configure the presenter first, so the popup settings apply whether the fragment is built from
 * managed code or re-created from a Java handle.
 */
using System;
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(AdvancedRefundBindingProvider))]
	public class AdvancedRefundFragment : RecyclerViewFragment<AdvancedRefundViewModel>
	{
		public AdvancedRefundFragment()
		{
			InitializePresenter();
		}

		public AdvancedRefundFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			InitializePresenter();
		}


		protected override int ItemLayoutId => Resource.Layout.AdvancedRefundListItem;

		protected override int FooterLayoutId => Resource.Layout.AdvancedRefundListFooterFragment;

		protected override int HeaderLayoutId => Resource.Layout.AdvancedRefundListHeaderFragment;

		protected override void Initialize()
		{
			base.Initialize();
			InteractionMode = ListViewInteraction.MultiToggleSelect;
			ShowSeparator = true;
		}

        /// <summary>
        /// Every device kind gets tap-to-dismiss. Only phones also get a fixed 500 by 250 landscape
        /// size; other kinds keep whatever size the presenter uses by default.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }
    }
}
