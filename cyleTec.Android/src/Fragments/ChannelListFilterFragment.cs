/*
 * Shows a compact, single-choice channel filter list whose rows use the date filter item layout
 * and whose bindings come from the date filter binding provider. Both constructors apply the same
 * presenter options, and Initialize sets the list's selection behaviour on top of the base setup.
 */
using System;
using Android.OS;
using Android.Views;
using Android.App;
using Android.Widget;
using System.Windows.Input;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cyleTec.Android.Fragments
{
	[ImportBinding(typeof(DateFilterBindingProvider))]
	public class ChannelListFilterFragment : RecyclerViewFragment<ChannelListFilterViewModel>
	{
		public ChannelListFilterFragment()
		{
			InitializePresenter();
		}

		/// <summary>
		/// Runs when the runtime wraps an existing Java instance, so it repeats the presenter setup
		/// to give that path the same options.
		/// </summary>
		public ChannelListFilterFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.DateListFilterItem; }
		}

		protected override void Initialize()
		{
			base.Initialize();

			InteractionMode = ListViewInteraction.SimpleSelection;
			ChoiceInputMode = ChoiceInputMode.SingleChoice;
			CellStyle = CellStyle.Small;
		}

		void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;

				// The 500 by 250 landscape size is set only when the device is a tablet.
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
				}
			});
		}
	}
}
