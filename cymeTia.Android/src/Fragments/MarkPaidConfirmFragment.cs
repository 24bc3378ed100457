/*
 * Shows MarkPaidConfirmLayout bound to MarkPaidConfirmViewModel through
 * MarkPaidConfirmBindingProvider, as a plain fragment rather than a form.
 */
using System;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof (MarkPaidConfirmBindingProvider))]
	public class MarkPaidConfirmFragment : Fragment<MarkPaidConfirmViewModel>
	{
		public MarkPaidConfirmFragment()
		{
			InitializePresenter();
		}

		public MarkPaidConfirmFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.MarkPaidConfirmLayout; }
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				// Both percentages are zero, unlike the 80 by 80 that other fragments here ask
				// for; DismissOnTap is not set, so it stays at the presenter's default.
				o.PreferredContentPercentage = new Size(0, 0);
			});
		}
	}
}
