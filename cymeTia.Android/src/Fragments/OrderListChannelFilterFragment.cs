/*
 * Shows a single-choice list of order channels for filtering, with each row drawn from the shared
 * filter-list cell layout. Both constructors set up the presenter, and the base class calls
 * Initialize to set how the list behaves.
 */
using System;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec;
using cyleTec.ViewModels;
using cyleTec.Core;
using cyleTec.Core.BindingProviders;
using System.Drawing;

namespace cymeTia.Android.Fragments
{	
	[ImportBinding(typeof(OrderListStatusFilterBindingProvider))]
	public class OrderListChannelFilterFragment : RecyclerViewFragment<OrderListChannelViewModel>
	{
		public OrderListChannelFilterFragment()
		{
			this.InitializePresenter();
		}
		
		/// <summary>
		/// Android uses this JNI-handle constructor when it rebuilds the managed wrapper for an
		/// existing Java object, so it must configure the presenter just as the default constructor
		/// does.
		/// </summary>
		public OrderListChannelFilterFragment(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
		{
			this.InitializePresenter();					
		}
		
		protected override int ItemLayoutId
		{
			get 
			{ 
				return Resource.Layout.filterlist_cell;
			}
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			// Single-select interaction together with single choice input keeps at most one
			// channel selected.
			InteractionMode = ListViewInteraction.SingleSelect;
			ChoiceInputMode = ChoiceInputMode.Single;
			this.CellStyle = CellStyle.Default;
		}
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				
				// Tablets also get a fixed landscape content size of 500 by 250; other devices
				// keep the presenter's default size.
				if (AndroidUtility.GetDeviceKind () == DeviceKind.Tablet) 
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500,250);
				}
				
			});
		}
	}
}
