/*
 * Shows FulfillViewModel items as a flat, ungrouped list with zero padding and its own toolbar.
 * Several rows can be selected by toggling, and editing is limited to the Update and Read options.
 * Both constructors set up the presenter before anything else runs.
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
	[ImportBinding(typeof(FulfillBindingProvider))]
	public class FulfillFragment : RecyclerViewFragment<FulfillViewModel>
	{
		public FulfillFragment()
		{
			InitializePresenter();
		}

		public FulfillFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId => Resource.Layout.FulfillmentListItemLayout;

		protected override void Initialize()
		{
			base.Initialize();
			EnableGrouping = false;
			Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
			UseIndependentToolbar = true;
			ChoiceInputMode = ChoiceInputMode.MultipleSelection;
			InteractionMode = ListViewInteraction.MultiToggleSelect;
			EditingOptions = EditingOptions.Update | EditingOptions.Read;
			
		}

		/// <summary>
		/// On phones the popup takes 60 percent of each dimension in landscape and 80 percent in
		/// portrait. On other devices only tap-to-dismiss is set.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				if (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone)
				{
					o.DismissOnTap = true;
					o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 60);
					o.PreferredContentPercentage = new System.Drawing.Size(80, 80);
				}
			});
		}
	}
}
