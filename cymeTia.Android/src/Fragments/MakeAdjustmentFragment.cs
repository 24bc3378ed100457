/*
 * Declares the adjustment dialog form bound to MakeAdjustmentViewModel. Both constructors
 * configure its presenter to close on an outside tap, and Initialize turns on row separators.
 */
using System;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels.DialogPresenter;
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

namespace cymeTia.Android.Fragments
{
	public class MakeAdjustmentFragment : FormFragment<MakeAdjustmentViewModel>
	{
		/// <summary>
		/// Calls InitializePresenter in both constructors so dismiss-on-tap is set however the
		/// fragment is created.
		/// </summary>
		public MakeAdjustmentFragment ()
			: base ()
		{ InitializePresenter (); }

		public MakeAdjustmentFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{ InitializePresenter (); }

		protected override void Initialize ()
		{
			base.Initialize ();
			ShowSeparator = true;
		}

		/// <summary>
		/// Sets only DismissOnTap and leaves the presenter size at its defaults.
		/// </summary>
		private void InitializePresenter ()
		{
			this.ConfigurePresenter (o => {
				o.DismissOnTap = true;
			});
		}
	}
}
