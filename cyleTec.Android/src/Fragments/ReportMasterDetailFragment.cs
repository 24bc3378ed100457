/*
 * Tablet-registered split fragment driven by ReportListViewModel, the same view model as the
 * report list, with splitslide_container as its content layout and the banner presenter enabled.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace cyleTec.Android.Fragments
{
	/// <summary>
	/// The DeviceKind.Tablet argument registers this navigation target for tablets.
	/// </summary>
	[RegisterNavigation(Intersoft.Fensalix.DeviceKind.Tablet)]
	public class ReportMasterDetailFragment : SplitFragment<ReportListViewModel>
	{
		public ReportMasterDetailFragment()
			: base()
		{
		}

        public ReportMasterDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

		protected override bool UseBannerPresenter
		{
			get
			{
				return true;
			}
		}

		protected override int ContentLayoutId
		{
			get
			{
				return Resource.Layout.splitslide_container;
			}
		}
	}
}
