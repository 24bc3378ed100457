/*
 * Presents the form for OnAccountSignaturePadViewModel in a fragment that neither outside taps nor
 * the back button can close, using MiscLayout for separators.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	public class OnAccountSignaturePadFragment : FormFragment<OnAccountSignaturePadViewModel>
	{
		public OnAccountSignaturePadFragment()
		{
			InitializePresenter();
		}

		public OnAccountSignaturePadFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.MiscLayout; }
		}

		/// <summary>
		/// Returning true disables the back button; with DismissOnTap also false, leaving the
		/// fragment depends on the form's own content.
		/// </summary>
		protected override bool DisableBackButton
		{
			get { return true; }
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = false;
			});
		}
	}
}
