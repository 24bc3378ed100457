/*
 * Shows a product's modifiers as a grid split into tabs, one tab for each modifier group in the
 * view model. OnViewCreated finds the tab strip and wires it to a nested listener that calls
 * ModifierListViewModel.LoadModifier with the chosen tab's position, so switching tabs reloads the
 * grid. The view model drives the tabs back through PropertyChanged: UpdateTab rebuilds them and
 * NextTab moves to the next group. Each cell caches its optional subviews when its holder is
 * created and fills them from a Modifier on bind. Images load through an ImageLoader that
 * Initialize creates and Dispose releases.
 */
using System;
using System.ComponentModel;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;


namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(ModifierListBindingProvider))]
    public class ModifierListFragment : GridViewFragment<ModifierListViewModel>
    {
        /// <summary>
        /// Cache for the device check, filled on the first IsPhone read and used by Initialize to
        /// choose the column count.
        /// </summary>
        private bool? _isPhone;

        public ModifierListFragment() : base() { }

        public ModifierListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Returning 0 gives the grid no empty view container id.
        /// </summary>
        protected override int EmptyViewContainerId
        {
            get { return 0; }
        }
        
        private bool IsPhone
        {
            get
            {
                if (!_isPhone.HasValue)
                {
                    _isPhone = (AndroidUtility.GetDeviceKind() == Intersoft.Fensalix.DeviceKind.Phone);
                }
                return _isPhone.Value;
            }
        }

        /// <summary>
        /// Created in OnViewCreated and detached and cleared in Dispose; it holds references back
        /// to this fragment and its view model.
        /// </summary>
        public CustomTabSelectedListener TabListener { get; set; }

        public TabLayout TabLayout { get; set; }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Fragment_ModifierList; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.Fragment_ModifierList_Item; }
        }

        /// <summary>
        /// Does nothing unless the tab strip, the view model and a non-empty ModifierGroups list
        /// all exist. For example, with three groups, the old tabs are removed, three tabs are
        /// added in list order and tab 0 ends up selected.
        /// </summary>
        private void GenerateTabItems()
        {
            if (TabLayout != null && ViewModel != null && ViewModel.ModifierGroups != null &&
                ViewModel.ModifierGroups.Count > 0)
            {
                // Clears the tabs from any earlier rebuild, so UpdateTab can fire many times
                // without piling up duplicate tabs.
                TabLayout.RemoveAllTabs();

                TabLayout.Tab currentTab = null;
                foreach (var modifierGroup in ViewModel.ModifierGroups)
                {
                    var tab = TabLayout.NewTab();
                    tab.SetText(modifierGroup.Name);
                    // Adding with false does not select the tab as it is added, so the listener is
                    // not fired once for every group during the rebuild.
                    TabLayout.AddTab(tab, false);
                }

                // currentTab is not assigned in the loop, so the first tab is the one chosen here.
                if(currentTab == null)
                    currentTab = TabLayout.GetTabAt(0);

                // Selecting through the tab goes through CustomTabSelectedListener, so the view
                // model loads the modifiers of group 0.
                if(currentTab != null) 
                    currentTab.Select();

            }
        }

        /// <summary>
        /// Runs after the base has inflated Fragment_ModifierList, because the tab strip is looked
        /// up from View by its id.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            TabLayout = View.FindViewById<TabLayout>(Resource.Id.modifier_list_tab);
            TabListener = new CustomTabSelectedListener();
            TabListener.Fragment = this;
            // The listener keeps the ViewModel reference that exists at this point.
            TabListener.ViewModel = ViewModel;
            TabLayout.SetOnTabSelectedListener(TabListener);
        }
        
        /// <summary>
        /// The base is disposed first, and then the Java-side references are undone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Removing the listener from the tab strip means no tab event can reach a listener
            // whose fields are about to be cleared.
            if (TabLayout != null)
                TabLayout.SetOnTabSelectedListener(null);

            // Clearing Fragment and ViewModel before disposing the Java-backed listener means it
            // no longer keeps this fragment or its view model reachable.
            if (TabListener != null)
            {
                TabListener.Fragment = null;
                TabListener.ViewModel = null;
                TabListener.Dispose();
            }

            if (ProductImageLoader != null)
                ProductImageLoader.Dispose();
        }

        /// <summary>
        /// Grid and loader setup happens here, before any holders are created or bound, because
        /// OnBindViewHolder uses ProductImageLoader and ProductImageLoaderSettings.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            InteractionMode = ListViewInteraction.Customizable;
            ChoiceInputMode = ChoiceInputMode.SingleOrNone;
            Orientation = (int)global::Android.Widget.Orientation.Vertical;

            // Tablets and other non-phone devices get 4 columns and phones get 3. For example, 12
            // modifiers fill 3 rows on a tablet and 4 rows on a phone.
            if (!IsPhone)
            {
                ColumnSize = 4;
            }
            else
            {
                ColumnSize = 3;
            }

            ItemOffset = 0;
            Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(4, 8, 4, 8);

            // The loader lives as long as the fragment and is disposed in Dispose, so images can
            // keep loading across binds.
            ProductImageLoader = new Intersoft.Fensalix.Android.v7.Services.ImageLoader();
            ProductImageLoaderSettings = new Intersoft.Fensalix.ImageLoaderSettings();
        }

        /// <summary>
        /// The base handler runs first. The view model uses the property names UpdateTab and
        /// NextTab as signals to this fragment.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "UpdateTab")
            {
                GenerateTabItems();
            }

            // Moves to the next group only when that tab exists. For example, with 3 tabs and
            // CurrentGroupIndex 1, 3 > 2 holds and tab 2 is selected, which in turn calls
            // LoadModifier(2). At index 2, 3 > 3 fails and nothing happens on the last group.
            if (e.PropertyName == "NextTab" && TabLayout.TabCount > ViewModel.CurrentGroupIndex + 1)
            {
                TabLayout.GetTabAt(ViewModel.CurrentGroupIndex + 1).Select();
            }
        }

        /// <summary>
        /// A Java-backed listener bridging tab selection on the tab strip to the view model.
        /// Reselecting or leaving a tab does nothing.
        /// </summary>
        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public ModifierListViewModel ViewModel { get; set; }
            public ModifierListFragment Fragment { get; set; }

            public void OnTabReselected(TabLayout.Tab tab)
            {
            }

            /// <summary>
            /// A selection made by the user and one made in code through Tab.Select both reach this
            /// method. If ViewModel is null, as it is after Dispose, the event is ignored.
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
        }

        private Intersoft.Fensalix.Android.v7.Services.ImageLoader ProductImageLoader { get; set; }
        private ImageLoaderSettings ProductImageLoaderSettings { get; set; }

        /// <summary>
        /// Looks up each optional subview once per holder and stores it in viewHolder.Views under a
        /// string key, so binding avoids a view search for every item. A view missing from the item
        /// layout is simply not stored, which is why OnBindViewHolder checks ContainsKey before
        /// each use.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);
            LinearLayout SelectedBorderLayout = viewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.selectedBorderLayout) as LinearLayout;
            if (SelectedBorderLayout != null)
            {
                viewHolder.Views.Add("selectedBorderLayout", SelectedBorderLayout);
            }
            LinearLayout NoImageLayout = viewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.noImageLayout) as LinearLayout;
            if (NoImageLayout != null)
            {
                viewHolder.Views.Add("noImageLayout", NoImageLayout);
            }
            LinearLayout ImageLayout = viewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.imageLayout) as LinearLayout;
            if (ImageLayout != null)
            {
                viewHolder.Views.Add("imageLayout", ImageLayout);
            }
            ImageView Image = viewHolder.ItemView.FindViewById<ImageView>(Resource.Id.image) as ImageView;
            if (Image != null)
            {
                viewHolder.Views.Add("image", Image);
            }
            TextView Count = viewHolder.ItemView.FindViewById<TextView>(Resource.Id.count) as TextView;
            if (Count != null)
            {
                viewHolder.Views.Add("count", Count);
            }
            TextView Title = viewHolder.ItemView.FindViewById<TextView>(Resource.Id.title) as TextView;
            if (Title != null)
            {
                viewHolder.Views.Add("title", Title);
            }
            TextView NoImageTitle = viewHolder.ItemView.FindViewById<TextView>(Resource.Id.noImageTitle) as TextView;
            if (NoImageTitle != null)
            {
                viewHolder.Views.Add("noImageTitle", NoImageTitle);
            }
            LinearLayout OutOfStockLayout = viewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.outOfStockLayout) as LinearLayout;
            if (OutOfStockLayout != null)
            {
                viewHolder.Views.Add("outOfStockLayout", OutOfStockLayout);
            }
            LinearLayout LowStockLayout = viewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.lowStockLayout) as LinearLayout;
            if (LowStockLayout != null)
            {
                viewHolder.Views.Add("lowStockLayout", LowStockLayout);
            }
            LinearLayout ProductColorLayout = viewHolder.ItemView.FindViewById<LinearLayout>(Resource.Id.productColorLayout) as LinearLayout;
            if (ProductColorLayout != null)
            {
                viewHolder.Views.Add("productColorLayout", ProductColorLayout);
            }
        }

        /// <summary>
        /// Fills the cached subviews from the bound Modifier. Each block runs only when its key was
        /// stored by OnViewHolderCreated. Visibility flags on the Modifier pick Visible or Gone for
        /// each part.
        /// </summary>
        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);
            // The event is marked handled after the base binding has run, and the view values
            // below are then set by hand from the Modifier.
            eventArgs.Handled = true;
            RecyclerViewHolder viewHolder = eventArgs.ViewHolder;
            var modifier = viewHolder.Item as Modifier;
            if (viewHolder.Views.ContainsKey("selectedBorderLayout"))
            {
                LinearLayout SelectedBorderLayout = viewHolder.Views["selectedBorderLayout"] as LinearLayout;
                if (SelectedBorderLayout != null)
                {
                    SelectedBorderLayout.Visibility = (modifier.BorderVisible ? ViewStates.Visible : ViewStates.Gone);
                }
            }
            if (viewHolder.Views.ContainsKey("noImageLayout"))
            {
                LinearLayout NoImageLayout = viewHolder.Views["noImageLayout"] as LinearLayout;
                if (NoImageLayout != null)
                {
                    NoImageLayout.Visibility = (modifier.NoImageVisible ? ViewStates.Visible : ViewStates.Gone);

                    // Color is read as an Android colour string by Color.ParseColor, for example
                    // "#FF8800". A null or empty Color falls back to gray.
                    if (!string.IsNullOrEmpty(modifier.Color))
                    {
                        NoImageLayout.SetBackgroundColor(Color.ParseColor(modifier.Color));
                    }
                    else
                    {
                        NoImageLayout.SetBackgroundColor(Color.Gray);
                    }
                }
            }
            if (viewHolder.Views.ContainsKey("imageLayout"))
            {
                LinearLayout ImageLayout = viewHolder.Views["imageLayout"] as LinearLayout;
                if (ImageLayout != null)
                {
                    ImageLayout.Visibility = (modifier.ImageVisible ? ViewStates.Visible : ViewStates.Gone);
                }
            }
            if (viewHolder.Views.ContainsKey("count"))
            {
                TextView Count = viewHolder.Views["count"] as TextView;
                if (Count != null)
                {
                    Count.Visibility = (modifier.CountVisible ? ViewStates.Visible : ViewStates.Gone);
                    // The count text is set even when CountVisible hides the view.
                    Count.Text = modifier.Count.ToString();
                }
            }
            if (viewHolder.Views.ContainsKey("image"))
            {
                ImageView Image = viewHolder.Views["image"] as ImageView;
                // The image view is left untouched when ResolvedUrl is null or empty, and only a
                // non-empty URL starts an asynchronous load.
                if(Image != null && !string.IsNullOrEmpty(modifier.ResolvedUrl))
                {
                    ProductImageLoader.LoadAsync(Image, modifier.ResolvedUrl, "", ProductImageLoaderSettings);
                }
            }
            if (viewHolder.Views.ContainsKey("title"))
            {
                TextView Title = viewHolder.Views["title"] as TextView;
                if (Title != null)
                {
                    Title.Text = modifier.Name.ToString();
                }
            }
            if (viewHolder.Views.ContainsKey("noImageTitle"))
            {
                TextView NoImageTitle = viewHolder.Views["noImageTitle"] as TextView;
                if (NoImageTitle != null)
                {
                    NoImageTitle.Text = modifier.Name.ToString();
                }
            }
            if (viewHolder.Views.ContainsKey("outOfStockLayout"))
            {
                LinearLayout OutOfStockLayout = viewHolder.Views["outOfStockLayout"] as LinearLayout;
                if (OutOfStockLayout != null)
                {
                    OutOfStockLayout.Visibility = (modifier.IsProductOutOfStock ? ViewStates.Visible : ViewStates.Gone);
                }
            }
            if (viewHolder.Views.ContainsKey("lowStockLayout"))
            {
                LinearLayout LowStockLayout = viewHolder.Views["lowStockLayout"] as LinearLayout;
                if (LowStockLayout != null)
                {
                    LowStockLayout.Visibility = (modifier.IsProducLowStock ? ViewStates.Visible : ViewStates.Gone);
                }
            }
            if (viewHolder.Views.ContainsKey("productColorLayout"))
            {
                LinearLayout ProductColorLayout = viewHolder.Views["productColorLayout"] as LinearLayout;
                // Unlike the no-image layout, there is no fallback colour here, so an empty Color
                // leaves the layout's background as it was.
                if (ProductColorLayout != null && !string.IsNullOrEmpty(modifier.Color))
                {
                    ProductColorLayout.SetBackgroundColor(Color.ParseColor(modifier.Color));
                }
            }
        }
    }
}
