/*
 * Shows the CheckInViewModel as a form whose rows are divided by the table-style separator layout.
 * Both constructors run the same presenter setup, so DismissOnTap and ShowSeparator are set
 * whether the fragment is created in managed code or wrapped from an existing Java object.
 */
using System;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
	public class CheckInFragment : FormFragment<CheckInViewModel>
	{
		public CheckInFragment()
		{
			InitializePresenter();
		}

		public CheckInFragment(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
		{
			InitializePresenter();
		}

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.fragment_form_separator_table;
            }
        }

		private void InitializePresenter() 
		{
			this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;
			});

            base.ShowSeparator = true;
		}
	}
}
