/*
 * Shows a single-choice list of date ranges for filtering orders, using the same filter-list cell
 * layout as the other order filters. The presenter options are applied in the constructor, and the
 * list behavior is applied when the base class runs Initialize.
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
	[ImportBinding(typeof(OrderListFilterBindingProvider))]
	public class OrderListDateFilterFragment : RecyclerViewFragment<OrderListDateFilterViewModel>
	{
		public OrderListDateFilterFragment()
		{
			this.InitializePresenter();
		}
		
		/// <summary>
		/// This constructor runs when the Android runtime wraps an existing Java instance, so it
		/// also calls InitializePresenter; without that, such an instance would lose its
		/// tap-to-dismiss and tablet sizing.
		/// </summary>
		public OrderListDateFilterFragment(IntPtr javaReference, JniHandleOwnership transfer)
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
			// Selecting a date replaces any earlier choice, because both the interaction mode and
			// the choice mode are single.
			InteractionMode = ListViewInteraction.SingleSelect;
			ChoiceInputMode = ChoiceInputMode.Single;
			this.CellStyle = CellStyle.Default;
		}
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				
				if (AndroidUtility.GetDeviceKind () == DeviceKind.Tablet) 
				{
					o.DismissOnTap = true;
					// Only tablets get this fixed landscape size.
					o.PreferredContentSizeLandscape = new System.Drawing.Size(500,250);
				}
				
			});
		}
	}
}
