/*
 * Presents the form for ItemDiscountInputViewModel; unlike the payment screens, a tap outside
 * closes it, and separators drawn from MiscLayout are switched on.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels.DialogPresenter;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	public class ItemDiscountInputFragment : FormFragment<ItemDiscountInputViewModel>
	{
		public ItemDiscountInputFragment()
		{
			InitializePresenter();
		}

		public ItemDiscountInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.MiscLayout; }
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
			// Set on the fragment itself rather than on the presenter options, so the separators
			// taken from SeparatorLayoutId are displayed.
			base.ShowSeparator = true;
		}
	}
}
