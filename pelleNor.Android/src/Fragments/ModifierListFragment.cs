/*
 * Shows modifiers in a multi-select grid under a tab strip built from ModifierGroups, with each
 * tab labelled by its group's Name. The tab and "UpdateTab"/"NextTab" flow calls
 * LoadModifier(position) on tab selection and ExecuteOk after the last group. Cells are bound by
 * hand. OnViewHolderCreated looks up each optional subview once and stores it in the holder's
 * Views dictionary under a string key, and OnBindViewHolder reads those keys to set visibility,
 * colours, texts and an image for the cell's Modifier. An image loader created in Initialize loads
 * the pictures and is disposed with the fragment.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Support.Design;
using Android.Support.V4.App;
using Android.Support.V7.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
using Android.Support.Design.Widget;
using Intersoft.Fensalix.Android.v7.Extensions;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android.v7.Services;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ModifierListBindingProvider))]
    public partial class ModifierListFragment : GridViewFragment<ModifierListViewModel>
    {
		#region Tab

		/// <summary>
		/// Sends tab selections to the view model. It is a Java.Lang.Object so that TabLayout can
		/// hold it as a Java listener.
		/// </summary>
		public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
		{
			public void OnTabReselected(TabLayout.Tab tab)
			{
				
			}

			/// <summary>
			/// Tab position equals the index in ModifierGroups because GenerateTabItems adds tabs
			/// in that order. Ignored after Dispose nulls ViewModel.
			/// </summary>
			public void OnTabSelected(TabLayout.Tab tab)
			{
				if (ViewModel != null)
				{
                    ViewModel.LoadModifier(tab.Position);
				}
			}

			public void OnTabUnselected(TabLayout.Tab tab)
			{
				
			}


			/// <summary>
			/// Set once in OnViewCreated and cleared in Dispose.
			/// </summary>
			public ModifierListViewModel ViewModel { get; set; }
			public ModifierListFragment Fragment { get; set; }
		}

		public CustomTabSelectedListener TabListener { get; set; }

		public TabLayout TabLayout { get; set; }


		#endregion

        #region Variables
        private bool? _isPhone;
        #endregion

        #region Constructors
        public ModifierListFragment()
        {

        }

        public ModifierListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }
        #endregion

		protected override int EmptyViewContainerId
		{
			get
			{
				return 0;
			}
		}
        #region Properties

        /// <summary>
        /// Evaluated lazily and cached, so the device kind is queried at most once per fragment.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    this._isPhone = AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone;
                }

                return _isPhone.Value;
            }
        }

        protected override int ContentLayoutId
        {
            get { return 2131493146; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.ModifierCell; }
        }
        #endregion

		#region Lifecycle

		/// <summary>
		/// Skips the rebuild when there is no TabLayout, no view model, or no groups, so a null or
		/// empty list leaves the old tabs in place. Adding each tab with setSelected false avoids
		/// selection events mid-build. Selecting tab 0 afterwards triggers LoadModifier(0).
		/// </summary>
		private void GenerateTabItems()
		{
			if (TabLayout != null && ViewModel != null && ViewModel.ModifierGroups != null && ViewModel.ModifierGroups.Count > 0)
			{
				TabLayout.RemoveAllTabs();
                TabLayout.Tab selectedTab = null;
				foreach (var modifierGroup in ViewModel.ModifierGroups) {
					var newTab = TabLayout.NewTab();
					newTab.SetText(modifierGroup.Name);
					TabLayout.AddTab(newTab, false);
				}

                // selectedTab stays null through the loop, so this always picks the first tab.
                if (selectedTab == null)
                {
                    selectedTab = TabLayout.GetTabAt(0);
                }

                if (selectedTab != null)
                {
                    selectedTab.Select();
                }
			}
		}

		protected override void OnViewCreated()
		{
			base.OnViewCreated();

			// Must run before any "UpdateTab" or "NextTab" signal. GenerateTabItems silently skips
			// a null TabLayout, but the NextTab branch does not check for one.
			TabLayout = View.FindViewById<TabLayout>(Resource.Id.productGroup_tabLayout);
			TabListener = new CustomTabSelectedListener();
			TabListener.Fragment = this;
			TabListener.ViewModel = ViewModel;
			TabLayout.SetOnTabSelectedListener(TabListener);	
		}

		/// <summary>
		/// Detaches the listener and breaks its links to the fragment and view model, then releases
		/// the image loader that Initialize created.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (TabLayout != null)
			{
				TabLayout.SetOnTabSelectedListener(null);
			}

			if (TabListener != null)
			{
				TabListener.Fragment = null;
				TabListener.ViewModel = null;
				TabListener.Dispose();
			}
            if (ProductImageLoader != null) {
                ProductImageLoader.Dispose();
            }
		}

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.MultipleSelectionOnClick;
            this.ChoiceInputMode = ChoiceInputMode.MultipleComplex;
            base.Orientation = 1;
            // 4 columns on tablets and other non-phones, 3 on phones.
            if (!IsPhone)
            {
                base.ColumnSize = 4;
            }
            else
            {
                base.ColumnSize = 3;
            }
            base.ItemOffset = 0;
            base.Appearance.Padding = new Thickness(4, 8, 4, 8);

            // One loader and one settings object are shared by every cell that OnBindViewHolder
            // binds.
            this.ProductImageLoader = new Intersoft.Fensalix.Android.v7.Services.ImageLoader();
            this.ProductImageLoaderSettings = new Intersoft.Fensalix.ImageLoaderSettings();
        }

		#endregion

        #region Event Handlers

        /// <summary>
        /// "UpdateTab" and "NextTab" are command signals sent as property names. Everything else
        /// goes only to the base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "UpdateTab")
            {
                GenerateTabItems();
            }
            else if (e.PropertyName == "NextTab")
            {
                // For example, with TabCount 4 and CurrentGroupIndex 2, 4 > 3 selects tab 3, which
                // loads that group. With CurrentGroupIndex 3, 4 > 4 is false and ExecuteOk(null)
                // runs instead.
                if (TabLayout.TabCount > ViewModel.CurrentGroupIndex + 1)
                {
                    var tab = TabLayout.GetTabAt(ViewModel.CurrentGroupIndex + 1);
                    tab.Select();
                }
                else
                {
                    ViewModel.ExecuteOk(null);
                }
            }
        }

        private Intersoft.Fensalix.Android.v7.Services.ImageLoader ProductImageLoader { get; set; }

        private Intersoft.Fensalix.ImageLoaderSettings ProductImageLoaderSettings { get; set; }

        /// <summary>
        /// Runs once per created holder, not per bind, so the FindViewById lookups happen only once
        /// for each recycled cell. A view that the item layout lacks is not added, and
        /// OnBindViewHolder checks ContainsKey before using each key. The keys here must match the
        /// strings read there exactly.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);

            LinearLayout selectedBorderLayout = viewHolder.ItemView.FindViewById(Resource.Id.modifier_tableLayout) as LinearLayout;
            if (selectedBorderLayout != null)
            {
                viewHolder.Views.Add("selectedBorderLayout", selectedBorderLayout);
            }

            LinearLayout noImageLayout = viewHolder.ItemView.FindViewById(Resource.Id.productImageLayout) as LinearLayout;
            if (noImageLayout != null) {
                viewHolder.Views.Add("noImageLayout", noImageLayout);
            }

            LinearLayout imageLayout = viewHolder.ItemView.FindViewById(Resource.Id.productImageButton) as LinearLayout;
            if (imageLayout != null) {
                viewHolder.Views.Add("imageLayout", imageLayout);
            }

            ImageView image = viewHolder.ItemView.FindViewById(Resource.Id.productImage) as ImageView;
            if (image != null) {
                viewHolder.Views.Add("image", image);
            }

            TextView count = viewHolder.ItemView.FindViewById(Resource.Id.productCount) as TextView;
            if (count != null) {
                viewHolder.Views.Add("count", count);
            }

            TextView title = viewHolder.ItemView.FindViewById(Resource.Id.productTitle) as TextView;
            if (title != null) {
                viewHolder.Views.Add("title", title);
            }

            TextView noImageTitle = viewHolder.ItemView.FindViewById(Resource.Id.productTitleNoImage) as TextView;
            if (noImageTitle != null) {
                viewHolder.Views.Add("noImageTitle", noImageTitle);
            }

            LinearLayout outOfStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.productOutofstockLayout) as LinearLayout;
            if (outOfStockLayout != null) {
                viewHolder.Views.Add("outOfStockLayout", outOfStockLayout);
            }

            LinearLayout lowStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.productStockLowLayout) as LinearLayout;
            if (lowStockLayout != null) {
                viewHolder.Views.Add("lowStockLayout", lowStockLayout);
            }

            LinearLayout productColorLayout = viewHolder.ItemView.FindViewById(Resource.Id.productColorLayout) as LinearLayout;
            if (productColorLayout != null) {
                viewHolder.Views.Add("productColorLayout", productColorLayout);
            }
        }

        /// <summary>
        /// Every item must be a Modifier, because its properties are read without a null check
        /// after the cast. Each block changes only views that this holder cached. Gone hides a view
        /// and also removes the space it takes in the layout.
        /// </summary>
        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);

			eventArgs.Handled = true;

            var viewHolder = eventArgs.ViewHolder;
            Modifier modifier = viewHolder.Item as Modifier;

            if (viewHolder.Views.ContainsKey("selectedBorderLayout")) {
				var selectedBorderLayout = viewHolder.Views["selectedBorderLayout"] as LinearLayout;
                if (selectedBorderLayout != null) {
                    // The border shows only when BorderVisible is true, which marks the cell as
                    // chosen.
                    selectedBorderLayout.Visibility = modifier.BorderVisible == true ? ViewStates.Visible : ViewStates.Gone;
                }
            }

            if (viewHolder.Views.ContainsKey("noImageLayout")) {
				var noImageLayout = viewHolder.Views["noImageLayout"] as LinearLayout;
				if (noImageLayout != null) {
                    noImageLayout.Visibility = modifier.NoImageVisible == true ? ViewStates.Visible : ViewStates.Gone;
                    // Color must be a string that Android's Color.ParseColor accepts, such as
                    // "#FF0000", or that call throws. A null or empty Color gives a gray
                    // placeholder instead.
                    if (!string.IsNullOrEmpty(modifier.Color))
                    {
                        noImageLayout.SetBackgroundColor(global::Android.Graphics.Color.ParseColor(modifier.Color));
                    }
                    else
                    {
                        noImageLayout.SetBackgroundColor(global::Android.Graphics.Color.Gray);
                    }
				}
            }

            if (viewHolder.Views.ContainsKey("imageLayout")) {
				var imageLayout = viewHolder.Views["imageLayout"] as LinearLayout;
				if (imageLayout != null) {
                    imageLayout.Visibility = modifier.ImageVisible == true ? ViewStates.Visible : ViewStates.Gone;
				}
            }

            if (viewHolder.Views.ContainsKey("count")) {
				var countText = viewHolder.Views["count"] as TextView;
				if (countText != null) {
                    countText.Visibility = modifier.CountVisible == true ? ViewStates.Visible : ViewStates.Gone;
                    // The count text is written even when the view is hidden.
                    countText.Text = modifier.Count.ToString();
				}
            }

            if (viewHolder.Views.ContainsKey("image")) {
				var imageView = viewHolder.Views["image"] as ImageView;
				// Without a ResolvedUrl no load starts, and the ImageView keeps whatever it
				// already shows.
				if (imageView != null && !string.IsNullOrEmpty(modifier.ResolvedUrl)) {
                    this.ProductImageLoader.LoadAsync(imageView, modifier.ResolvedUrl, "", this.ProductImageLoaderSettings);
				}
			}

            if (viewHolder.Views.ContainsKey("title")) {
				var titleText = viewHolder.Views["title"] as TextView;
				if (titleText != null) {
                    // Appending "" turns a null Name into an empty string, so the TextView never
                    // receives null.
                    titleText.Text = modifier.Name + "";
				}
			}

            if (viewHolder.Views.ContainsKey("noImageTitle")) {
				var noImageTitleText = viewHolder.Views["noImageTitle"] as TextView;
				if (noImageTitleText != null) {
                    noImageTitleText.Text = modifier.Name + "";
				}
			}

            if (viewHolder.Views.ContainsKey("outOfStockLayout")) {
                var outOfStockLayout = viewHolder.Views["outOfStockLayout"] as LinearLayout;
                if (outOfStockLayout != null) {
                    // Each of these two stock flags controls only its own badge. Both can be
                    // visible at once if both flags are true.
                    outOfStockLayout.Visibility = modifier.IsProductOutOfStock ? ViewStates.Visible : ViewStates.Gone;
                }
            }

            if (viewHolder.Views.ContainsKey("lowStockLayout")) {
                var lowStockLayout = viewHolder.Views["lowStockLayout"] as LinearLayout;
                if (lowStockLayout != null) {
                    lowStockLayout.Visibility = modifier.IsProducLowStock ? ViewStates.Visible : ViewStates.Gone;
                }
            }

            if (viewHolder.Views.ContainsKey("productColorLayout")) {
                var productColorLayout = viewHolder.Views["productColorLayout"] as LinearLayout;
                // With a null or empty Color, the background is left as it was instead of being
                // reset.
                if (productColorLayout != null && !string.IsNullOrEmpty(modifier.Color)) {
                    productColorLayout.SetBackgroundColor(global::Android.Graphics.Color.ParseColor(modifier.Color));
                }
            }
        }

        #endregion

    }

}
