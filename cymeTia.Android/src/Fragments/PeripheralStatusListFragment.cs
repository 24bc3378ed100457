/*
 * Lists peripheral status messages in a recycler view with PeripheralMessageRow items and a
 * PeripheralMessageFooterRow footer, ungrouped and with separators. Holding an item selects it,
 * and rows can be deleted. The view model closes the screen by raising a property change named
 * "Close", which finishes the hosting activity. An outside tap dismisses it, and tablets get a 600
 * by 450 landscape size.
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
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;


namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.PeripheralStatusBindingProvider))]
	public class PeripheralStatusListFragment : RecyclerViewFragment<PeripheralStatusListViewModel>
	{
		public PeripheralStatusListFragment()
		{
			InitializePresenter();
		}

		public PeripheralStatusListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		protected override int FooterLayoutId
		{
			get { return Resource.Layout.PeripheralMessageFooterRow; }
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.PeripheralMessageRow; }
		}

		/// <summary>
		/// These list settings are assigned after base.Initialize, so they override any values the
		/// base setup assigned.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			base.EnableGrouping = false;
			this.InteractionMode = ListViewInteraction.HoldSelectHighlightClear;
			this.EditingOptions = EditingOptions.Delete;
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
					o.PreferredContentSizeLandscape	= new Size(600, 450);
				}
			});
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			// "Close" acts as a signal name rather than a value to read; any notification with
			// that name ends the whole activity.
			if (e.PropertyName == "Close")
			{
				this.Activity.Finish();
			}
			
		}
	}
}
