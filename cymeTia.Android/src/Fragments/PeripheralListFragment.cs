/*
 * Lists peripherals in a recycler view whose rows use CellTitleSubtitle, without grouping, where a
 * touch selects items and several can be chosen at once. It imports
 * OrderListStatusFilterBindingProvider and is presented as a dialog that an outside tap closes,
 * sized 500 by 250 in landscape on tablets.
 */
using System;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{	
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.OrderListStatusFilterBindingProvider))]
	public class PeripheralListFragment : RecyclerViewFragment<PeripheralListViewModel>
	{
		public PeripheralListFragment()
		{
			InitializePresenter();
		}

		public PeripheralListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.CellTitleSubtitle; }
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				// The tablet branch repeats DismissOnTap and adds only the landscape size; phones
				// keep the presenter's default size.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new Size(500,250);
				}
			});
		}

		protected override void Initialize()
		{
			base.Initialize();
			base.EnableGrouping = false;
			this.InteractionMode = ListViewInteraction.TouchSelectHighlightClear;
			this.ChoiceInputMode = ChoiceInputMode.Multiple;
		}
	}
}
