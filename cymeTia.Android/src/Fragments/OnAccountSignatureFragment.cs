/*
 * Shows OnAccountSignatureLayout bound to OnAccountSignatureViewModel through
 * OnAccountSignatureBindingProvider, in a presenter that an outside tap does not close.
 */
using System;
using System.Drawing;
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof (OnAccountSignatureBindingProvider))]
	public class OnAccountSignatureFragment : Fragment<OnAccountSignatureViewModel>
	{
		public OnAccountSignatureFragment()
		{
			InitializePresenter();
		}

		public OnAccountSignatureFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.OnAccountSignatureLayout; }
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = false;
				// A fixed size of 500 by 300 is given for landscape only; the portrait size stays
				// at the presenter's default.
				o.PreferredContentSizeLandscape = new Size(500, 300);
			});
		}
	}
}
