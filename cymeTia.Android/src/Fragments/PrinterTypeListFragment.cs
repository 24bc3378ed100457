/*
 * Shows a searchable list of printer types, using SearchableListLayout for the screen and
 * MiscSelectionCell for each flat, separated, ungrouped row. A touch selects items, and several
 * may be chosen. The view model closes the screen with a "Close" property notification, which
 * finishes the activity. An outside tap dismisses it, and tablets use a 500 by 250 landscape size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels;
using cyleTec.Core.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.PrinterTypeListBindingProvider))]
	public class PrinterTypeListFragment : SearchableRecyclerViewFragment<PrinterTypeListViewModel>
	{
		public PrinterTypeListFragment()
		{
			InitializePresenter();
		}

		public PrinterTypeListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}


		protected override int ContentLayoutId
		{
			get { return Resource.Layout.SearchableListLayout; }
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.MiscSelectionCell; }
		}

		protected override void Initialize()
		{
			base.Initialize();
			base.EnableGrouping = false;
			this.InteractionMode = ListViewInteraction.TouchSelectHighlightClear;
			// Multiple lets more than one row be selected at a time, unlike the Single mode of the
			// promotion and variant lists.
			this.ChoiceInputMode = ChoiceInputMode.Multiple;
			base.CellStyle = CellStyle.Flat;
			base.ShowSeparator = true;
		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new Size(500, 250);
				}
			});
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			// Any notification with this name finishes the whole hosting activity, not just this
			// fragment.
			if (e.PropertyName == "Close")
			{
				this.Activity.Finish();
			}
		}
	}
}
