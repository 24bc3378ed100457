/*
 * Shows the list of reports driven by ReportListViewModel with bindings from
 * NavigationBindingProvider; Initialize sets navigation interaction and turns on
 * AutoSelectFirstItem, and the banner presenter is enabled.
 */
using System;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(NavigationBindingProvider))]
	public class ReportListFragment : RecyclerViewFragment<ReportListViewModel>
	{
		public ReportListFragment()
			: base()
		{
		}

        public ReportListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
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

		protected override void Initialize()
		{
			base.Initialize();

			this.InteractionMode = Intersoft.Fensalix.Android.ListViewInteraction.Navigation;
			this.AutoSelectFirstItem = true;
		}
	}
}
