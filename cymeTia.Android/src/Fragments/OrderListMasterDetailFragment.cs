/*
 * Declares the tablet master-detail screen that pairs the order list (OrderListViewModel) with an
 * order detail pane (OrderListDetailViewModel) in a SplitFragment. It uses its own content layout
 * and turns on caching of the detail view model.
 */
using System;
using Intersoft.Fensalix;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Android.Animation;
using Intersoft.Fensalix.Android.v7;
using Android.Support.V4.App;
using Android.Views.Animations;
using Android.Graphics.Drawables;

namespace cymeTia.Android.Fragments
{
	/// <summary>
	/// Registers this split screen for navigation on tablets, while the plain OrderListFragment
	/// serves the list on other device kinds.
	/// </summary>
	[RegisterNavigation (DeviceKind.Tablet)]
	public class OrderListMasterDetailFragment : SplitFragment<OrderListViewModel, OrderListDetailViewModel>
	{
		public OrderListMasterDetailFragment ()
		{
		}

		public OrderListMasterDetailFragment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		protected override int ContentLayoutId {
			get { return Resource.Layout.layout_customer_orderlist_fragment; }
		}

		protected override void Initialize ()
		{
			base.Initialize ();
			// Set after base setup so the split fragment keeps the detail view model instead of
			// building a new one on each selection.
			CacheDetailViewModel = true;

		}
	}
}
