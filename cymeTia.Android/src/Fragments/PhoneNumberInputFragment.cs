/*
 * Shows the PhoneNumberInput layout bound to PhoneNumberInputViewModel through
 * PhoneNumberInputBindingProvider, as a plain fragment whose presenter ignores outside taps.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ViewModels;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(PhoneNumberInputBindingProvider))]
	public class PhoneNumberInputFragment : Intersoft.Fensalix.Android.v7.Fragment<PhoneNumberInputViewModel>
	{
		public PhoneNumberInputFragment()
		{
			InitializePresenter();
		}

		public PhoneNumberInputFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		/// <summary>
		/// Because this is a plain Fragment rather than a FormFragment, it supplies its whole
		/// content layout here instead of a separator layout.
		/// </summary>
		protected override int ContentLayoutId
		{
			get { return Resource.Layout.PhoneNumberInput; }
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
