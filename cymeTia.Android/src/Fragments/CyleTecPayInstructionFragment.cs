/*
 * Presents the form for CyleTecPayInstructionViewModel, with MiscLayout as its separator layout
 * and dismissal by outside tap turned off.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ViewModels;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	public class CyleTecPayInstructionFragment : FormFragment<CyleTecPayInstructionViewModel>
	{
		public CyleTecPayInstructionFragment()
		{
			InitializePresenter();
		}

		public CyleTecPayInstructionFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.MiscLayout; }
		}

		/// <summary>
		/// Runs from each constructor; the lambda passed to ConfigurePresenter sets options on the
		/// presenter object o rather than on the fragment itself.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = false;
			});
		}
	}
}
