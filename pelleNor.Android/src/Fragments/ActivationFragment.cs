/*
 * Shows ActivationViewModel as a form whose separators use the separator_label layout, and sets
 * its presenter so a tap does not dismiss it.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using Intersoft.Android.Extensions;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.ViewModels;

namespace pelleNor.Android.Fragments
{
	public class ActivationFragment : FormFragment<ActivationViewModel>
	{
        /// <summary>
        /// Layout id that the form base class inflates for its separators.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return pelleNor.Android.Resource.Layout.separator_label;
            }
        }

        public ActivationFragment()
		{
			InitializePresenter();
		}

		public ActivationFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
            InitializePresenter();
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
