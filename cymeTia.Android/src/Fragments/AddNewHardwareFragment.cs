/*
 * Shared base for the "add hardware" forms, generic over any view model derived from
 * AddNewHardwareViewModel. Initialize shows the form in a presenter sized 640 by 480 in landscape
 * that closes on an outside tap, fades it in, and adds a Save bar item. Dismissing the form does
 * not auto-save, and an up button is shown in the action bar.
 */
using System;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.Graphics;

namespace cymeTia.Android.Fragments
{
	public class AddNewHardwareFragment<TViewModel> : FormFragment <TViewModel>
		where TViewModel : cyleTec.Core.ViewModels.AddNewHardwareViewModel
	{
		public AddNewHardwareFragment ()
		{
		}

		public AddNewHardwareFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override void Initialize ()
		{
			// Base setup runs first, so the presenter, transition and bar item below are applied
			// on top of the FormFragment defaults.
			base.Initialize ();

			this.ConfigurePresenter (o => {
				// Only the landscape size is set here; in portrait the presenter keeps its own
				// default size.
				o.PreferredContentSizeLandscape = new System.Drawing.Size (640, 480);
				o.DismissOnTap = true;
			});
			EnterTransition = new global::Android.Transitions.Fade();
            AddBarItem(new BarItem("SaveButton", Intersoft.Fensalix.CommandItemType.Save));
        }

		/// <summary>
		/// Returning false means a dismiss, including one caused by DismissOnTap, does not commit
		/// edits on its own; the Save bar item is the explicit path.
		/// </summary>
		protected override bool AutoSaveChangesOnDismiss {
			get {
				return false;
			}
		}

		protected override bool ShowActionBarUpButton {
			get {
				return true;
			}
		}
	}
}
