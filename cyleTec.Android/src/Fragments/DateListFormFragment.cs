/*
 * Shows the date filter form with horizontal separators between fields and a presenter set to
 * dismiss on tap; both constructors run the same setup, so runtime-created instances match.
 */
using System;
using Android.OS;
using Android.Views;
using Android.App;

using cyleTec.ViewModels;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Android.Widget;

namespace cyleTec.Android.Fragments
{
	public class DateListFormFragment : FormFragment<DateFilterFormViewModel>
	{
		public DateListFormFragment()
		{
			InitializePresenter();
		}

		public DateListFormFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get { return Resource.Layout.SeparatorHorizontal; }
		}

		void InitializePresenter()
		{
			this.ConfigurePresenter(o => o.DismissOnTap = true);
			ShowSeparator = true;
		}
	}
}
