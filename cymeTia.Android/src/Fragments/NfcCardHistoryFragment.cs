/*
 * Lists NfcCardHistoryViewModel entries ungrouped with separators, where a single tap selects one
 * row. It finishes the hosting activity when the view model raises "Close". The popup ignores
 * outside taps and takes 60 by 40 percent in landscape and 80 by 80 percent otherwise.
 */
using System;
using Android.App;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using System.ComponentModel;
using cyleTec.ViewModels;
using cyleTec.Core.BindingProviders;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(NfcCardHistoryBindingProvider))]
	public class  NfcCardHistoryFragment : RecyclerViewFragment<NfcCardHistoryViewModel>
	{
		public NfcCardHistoryFragment()
		{
			InitializePresenter();
		}

		public NfcCardHistoryFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int ItemLayoutId => Resource.Layout.NfcCardHistoryListItem;

		/// <summary>
		/// Unlike the phone-only sizing in the refund and fulfil lists, these percentages apply on
		/// every device kind.
		/// </summary>
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = false;
				o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 40);
                o.PreferredContentPercentage = new System.Drawing.Size(80, 80);
            });
		}

		protected override void Initialize()
		{
			base.Initialize();
			EnableGrouping = false;
			InteractionMode = ListViewInteraction.SingleTapSelect;
			ChoiceInputMode = ChoiceInputMode.Selection;
			ShowSeparator = true;
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			if (e.PropertyName == "Close") Activity.Finish();
		}
	}
}
