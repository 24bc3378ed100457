/*
 * Pairs the order list with an order detail view model in one split layout, registered for
 * navigation on tablets. The base setup runs first, then the detail view model is set to be
 * cached.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;

namespace cyleTec.Android.Fragments
{
	[RegisterNavigation(DeviceKind.Tablet)]
	public class OrderListMasterDetailFragment : SplitFragment<OrderListViewModel, OwnerOrderListDetailViewModel>
	{
		public OrderListMasterDetailFragment() { }
		
		public OrderListMasterDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer) { }

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.OrderListMasterDetail; }
		}

		protected override void Initialize()
		{
			base.Initialize();

			CacheDetailViewModel = true;
		}
	}
}
