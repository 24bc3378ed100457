/*
 * Shows product variants as a vertical grid of SellableItemCell items inside ListSearchLayout,
 * with grouping turned on in the recycler view and single selection by holding an item. The device
 * kind is read once and cached. It sets the grid to five columns with an item offset of 6 on
 * anything but a phone, or three columns with no offset on phones, and it also picks the
 * presentation. The view model steers the screen through "ScrollToBottom" and "Close" property
 * notifications.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using cyleTec.ViewModels;
using Intersoft.Fensalix.Utilities.Helper;

namespace cymeTia.Android.Fragments
{
	[ImportBinding(typeof(cyleTec.Core.BindingProviders.ProductVariantBindingProvider))]
	public class ProductVariantFragment : GridViewFragment<ProductVariantViewModel>
	{
		public ProductVariantFragment()
		{
			InitializePresenter();
		}

		public ProductVariantFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			InitializePresenter();
		}

		/// <summary>
		/// Null until IsPhone is first read; after that it holds the result of the device check, so
		/// GetDeviceKind runs only once per instance.
		/// </summary>
		private bool? _isPhone;

		private bool IsPhone
		{
			get
			{
				if (_isPhone == null)
				{
					_isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
				}
				return _isPhone.Value;
			}
		}

		protected override int ContentLayoutId
		{
			get { return Resource.Layout.ListSearchLayout; }
		}

		protected override int ItemLayoutId
		{
			get { return Resource.Layout.SellableItemCell; }
		}

		protected override int EmptyViewContainerId
		{
			get { return 0; }
		}

		protected override void InitializeRecylerView(RecyclerView recyclerView)
		{
			base.InitializeRecylerView(recyclerView);
			this.RecyclerView.EnableGrouping = true;
		}

		protected override void Initialize()
		{
			base.Initialize();
			this.InteractionMode = ListViewInteraction.HoldSelectHighlightClear;
			this.ChoiceInputMode = ChoiceInputMode.Single;
			base.ShowSeparator = true;
			Orientation = global::Android.Support.V7.Widget.GridLayoutManager.Vertical;
			if (!IsPhone)
			{
				ColumnSize = 5;
				ItemOffset = 6;
			}
			else
			{
				ColumnSize = 3;
				ItemOffset = 0;
			}

		}

		private void InitializePresenter()
		{
			this.ConfigurePresenter(o =>
			{
				o.DismissOnTap = true;
				if (!IsPhone)
				{
					o.PreferredContentPercentageLandscape = new Size(80, 50);

				}
				else
				{
					// On phones the variants cover 80 percent in each direction, slide up from the
					// bottom edge, and leave the same way.
					o.PreferredContentPercentage = new Size(80, 80);
					o.PresentationStyle = ContentPresentationStyle.Automatic;
					o.EdgePresentationPosition = EdgePresentationPosition.Bottom;
					o.EnterTransition = TransitionMode.BottomToTop;
					o.ExitTransition = TransitionMode.TopToBottom;
				}
			});
		}

		protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
		{
			base.OnViewModelPropertyChanged(e);
			if (e.PropertyName == "ScrollToBottom")
			{
				ScrollToBottom();
			}
			else if (e.PropertyName == "Close")
			{
				this.Activity.Finish();
			}
		}

		private void ScrollToBottom()
		{
			if (RecyclerView != null && ViewModel.Items != null)
			{
				// Items and GroupItems are cast to IList only to read their counts; if either is
				// not an IList, or there are no items, no scroll happens.
				var list = ViewModel.Items as System.Collections.IList;
				var groupList = ViewModel.GroupItems as System.Collections.IList;
				if (list != null && groupList != null && list.Count > 0)
					RecyclerView.SmoothScrollToPosition(list.Count + groupList.Count - 1);
			}
		}
	}
}
