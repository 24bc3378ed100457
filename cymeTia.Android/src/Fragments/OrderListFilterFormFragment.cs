/*
 * Presents the order-filter form as a form fragment that closes on a tap. Rows are split by the
 * shared form separator layout, and the presenter is configured the same way whichever constructor
 * creates the fragment.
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

namespace cymeTia.Android.Fragments
{
	public class OrderListFilterFormFragment : FormFragment<OrderListFilterFormViewModel>
	{		
		public OrderListFilterFormFragment()
		{
			this.InitializePresenter();
		}
		
		public OrderListFilterFormFragment(IntPtr javaReference, JniHandleOwnership transfer)
		: base(javaReference, transfer)
		{
			this.InitializePresenter();
		}

		public override int SeparatorLayoutId
		{
			get 
			{ 
				// This layout is inflated for each separator between form rows.
				return Resource.Layout.formlist_separator;
			}
		}
		
		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
			});
		}
	}
}
