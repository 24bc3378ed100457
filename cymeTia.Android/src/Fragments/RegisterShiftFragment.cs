/*
 * Lists register shifts in a single-select recycler view, bound to RegisterShiftViewModel through
 * RegisterShiftBindingProvider, with zero padding. Initialize adds an Add floating button in the
 * action bar that hides on scroll-up. It also adds an overflow item to open the cash drawer, plus
 * a "Settle Edc Mandiri" item only when an EdcMandiriDevice is set on the app view model. Resume
 * and pause are written to the activity log.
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
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
	[ImportBinding (typeof (RegisterShiftBindingProvider))]
	public class RegisterShiftFragment : RecyclerViewFragment<RegisterShiftViewModel>
	{
		public RegisterShiftFragment ()
			: base ()
		{ }

		public RegisterShiftFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ }

		protected override int ContentLayoutId {
			get { return Resource.Layout.layout_registershift_fragment; }
		}

		protected override int ItemLayoutId {
			get { return Resource.Layout.layout_registershift_item; }
		}

        /// <summary>
        /// Resolves the settings from the container on every read.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings {
			get {
				return Container.Current.Resolve<CommerceAppSettings> ();
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();
            Appearance.Padding = new Thickness(0, 0, 0, 0);

			this.InteractionMode = ListViewInteraction.Select;
			this.EditingOptions = EditingOptions.Single;

			// The Add button is placed in the action bar, expands to the left and hides when the
			// list scrolls up.
			FloatingActionButtons.Add(new FloatingActionButton ("AddButton") { Position = FloatingActionButtonPosition.ActionBar, CommandItemType = CommandItemType.Add, Direction = FloatingActionButtonDirection.Left, HideOnScrollUp = true });

			AddBarItem(new BarItem("OpenCashDrawerButton", "Open Cash Drawer") { ShowAsAction = global::Android.Views.ShowAsAction.Never });

            // EdcMandiriDevice is checked once, during Initialize, so the settle item reflects
            // whether that device was set when the fragment was set up.
            if (AppViewModel.EdcMandiriDevice != null)
                AddBarItem(new BarItem("SettleEdcMandiriButton", "Settle Edc Mandiri") { ShowAsAction = global::Android.Views.ShowAsAction.Never });
                                       
        }

        /// <summary>
        /// Resolves the view model from the container on every access; both Initialize and the
        /// lifecycle logging use it.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        public override void OnResume()
        {
            base.OnResume();

            // Writes a "Checkout" activity log entry with an empty string and Guid.Empty, and
            // OnPause logs the matching "Paused" entry.
            AppViewModel.AddActivityLog("RegisterShift Fragment Resumed", "Checkout", "", Guid.Empty);
        }
        public override void OnPause()
        {
            base.OnPause();

            AppViewModel.AddActivityLog("RegisterShift Fragment Paused", "Checkout", "", Guid.Empty);
        }
    }
}
