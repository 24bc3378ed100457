/*
 * Shows the activity rows of a register shift, bound to RegisterShiftActivityViewModel through
 * RegisterShiftActivityBindingProvider. RegisterShiftDetailFragment embeds it in its activity
 * container. Padding is zero on all sides. Once the view is created, the fragment registers its
 * view model in the container so other code can resolve the same instance, and it turns on
 * separators.
 */
using System;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof (RegisterShiftActivityBindingProvider))]
	public class RegisterShiftActivityFragment : RecyclerViewFragment <RegisterShiftActivityViewModel>
	{
		public RegisterShiftActivityFragment ()
		{
		}

		public RegisterShiftActivityFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		
		protected override int ItemLayoutId {
			get { return Resource.Layout.layout_registershiftactivity_item; }
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			// All four padding sides are set to zero so the rows fill the container they are
			// embedded in.
			Appearance.Padding = new Thickness (0, 0, 0, 0);
		}

		protected override void OnViewCreated ()
		{
			base.OnViewCreated ();
			// This registration happens after base.OnViewCreated, so the view model registered is
			// the one this fragment is bound to. Code that resolves RegisterShiftActivityViewModel
			// from the container gets this instance.
			Container.Current.RegisterInstance<RegisterShiftActivityViewModel> (ViewModel);
			ShowSeparator = true;
        }
	}
}
