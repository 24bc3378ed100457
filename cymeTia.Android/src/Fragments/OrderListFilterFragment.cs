/*
 * Shows the single-choice list of order filter options and reuses the filter-list cell layout. The
 * presenter is configured in both constructors so that every instance closes on a tap. Initialize
 * then sets single selection and the default cell style.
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
	public class OrderListFilterFragment : RecyclerViewFragment<OrderListFilterViewModel>
	{
		public OrderListFilterFragment()
		{
			this.InitializePresenter();
		}
		
		/// <summary>
		/// This is the constructor Android uses for an existing Java peer; it repeats the presenter
		/// setup so that this path behaves like the default one.
		/// </summary>
		public OrderListFilterFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
			InteractionMode = ListViewInteraction.SingleSelect;
			ChoiceInputMode = ChoiceInputMode.Single;
			// Default cell style, the same as the channel and date filter lists.
			this.CellStyle = CellStyle.Default;
		}
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				
				// Only tablets get a landscape size of 500 by 250.
				if (AndroidUtility.GetDeviceKind () == DeviceKind.Tablet) 
				{
					o.DismissOnTap = true;
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500,250);
				}
				
			});
		}
	}
}
