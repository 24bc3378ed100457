/*
 * Shows a searchable, single-choice list of products, where each row is a recycled view holder
 * filled from a Product. OnViewHolderCreated looks up a row's child views once and stores those it
 * finds in the holder's Views dictionary under string keys. OnBindViewHolder reads them back by
 * the same keys to set the name, price, image, stock badges, colour and indicator. Before an image
 * is bound, CheckMemory compares the allocated heap with the runtime maximum and may call
 * PurgeMemory. The two methods share the IsTrimming flag so that only one trim runs at a time.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Android.v7.Services;
using ImageLoader = Intersoft.Fensalix.Android.v7.Services.ImageLoader;
using cyleTec;
using cyleTec.Converters;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using System;
using System.ComponentModel;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Searchable product list used with the <see cref="SelectProductViewModel"/>, bound through the <see cref="ProductListBindingProvider"/>.
    /// </summary>
    [ImportBinding(typeof(ProductListBindingProvider))]
    public class SelectProductFragment : SearchableRecyclerViewFragment<SelectProductViewModel>
    {
        /// <summary>
        /// Both constructors call InitializePresenter, so the presenter is configured whether the
        /// fragment is created from managed code or wrapped around an existing Java object through
        /// the JNI handle constructor.
        /// </summary>
        public SelectProductFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Constructor the Xamarin runtime uses when it needs a managed wrapper for a Java instance
        /// that already exists.
        /// </summary>
        public SelectProductFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Resolved from the container on every access rather than cached. PurgeMemory reads it
        /// from a background thread.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings => Container.Current.Resolve<CommerceAppSettings>();

        /// <summary>
        /// Returns a bool value whether the imageloader is currently trimming the cache or not
        /// </summary>
        private bool IsTrimming { get; set; }

        /// <summary>
        /// Created in Initialize and used by both OnBindViewHolder and PurgeMemory, so Initialize
        /// must run before any row is bound.
        /// </summary>
        private ImageLoader ProductImageLoader { get; set; }

        private ImageLoaderSettings ProductImageLoaderSettings { get; set; }

        protected override int ItemLayoutId => Resource.Layout.product_list_list_item_layout;

        /// <summary>
        /// Sets the preferred content sizes as percentages, with one pair for landscape and one for
        /// other orientations.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.PreferredContentPercentageLandscape = new System.Drawing.Size(60, 60);
                o.PreferredContentPercentage = new System.Drawing.Size(80, 60);
            });
        }

        /// <summary>
        /// Initializes the list appearance, the search bar item and the image loader.
        /// </summary>
        protected override void Initialize()
        {
            // The base setup runs first, so the list settings below override any defaults it
            // applies.
            base.Initialize();

            // CustomSearch, together with the Search bar item added below, makes this list show
            // its own search entry. Single choice with selection state disabled means a tap picks
            // one item without leaving it highlighted.
            SearchMode = SearchMode.CustomSearch;
            InteractionMode = ListViewInteraction.Tap;
            ChoiceInputMode = ChoiceInputMode.Single;
            DisableSelectionState = true;
            Appearance.Padding = new Thickness(0, 0, 0, 0);
            AddBarItem(new BarItem("SearchButton", CommandItemType.Search) { });

            // The loader and its settings are created once per fragment, so every row shares one
            // image cache. That shared cache is the one CheckMemory and PurgeMemory measure and
            // trim.
            ProductImageLoader = new ImageLoader();
            ProductImageLoaderSettings = new ImageLoaderSettings();
        }

        /// <summary>
        /// Called when a property of the view model changes.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The property name is matched as a literal string, so renaming the view model's Close
            // property would silently stop the activity from finishing.
            if (e.PropertyName == "Close")
                Activity.Finish();
        }

        /// <summary>
        /// Called when the view holder is created.
        /// </summary>
        /// <param name="viewHolder"></param>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);

            // Each lookup uses a safe cast and may give null, because not every row layout has to
            // contain every view. Only the views that are found get stored below.
            var priceTextView = viewHolder.ItemView.FindViewById(Resource.Id.priceText) as TextView;
            var displayTextView = viewHolder.ItemView.FindViewById(Resource.Id.TextLabel) as TextView;
            var imageView = viewHolder.ItemView.FindViewById(Resource.Id.image) as ImageView;
            var productWithImageLayout = viewHolder.ItemView.FindViewById(Resource.Id.productWithImageLayout) as ViewGroup;
            var outOfStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.outOfStockLayout) as ViewGroup;
            var lowStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.lowStockLayout) as ViewGroup;
            var productColorLayout = viewHolder.ItemView.FindViewById(Resource.Id.productColorLayout) as ViewGroup;
            var productWithoutImageLayout = viewHolder.ItemView.FindViewById(Resource.Id.productWithoutImageLayout) as ViewGroup;
            var outOfStockLayout2 = viewHolder.ItemView.FindViewById(Resource.Id.outOfStockLayout2) as ViewGroup;
            var lowStockLayout2 = viewHolder.ItemView.FindViewById(Resource.Id.lowStockLayout2) as ViewGroup;
            var displayText2 = viewHolder.ItemView.FindViewById(Resource.Id.TextLabel2) as TextView;
            var indicatorLayout = viewHolder.ItemView.FindViewById(Resource.Id.indicatorLayout) as ViewGroup;

            // The keys written here must match, letter for letter, the keys OnBindViewHolder
            // checks with ContainsKey. A view stored under any other key is never updated.
            if (indicatorLayout != null)
                viewHolder.Views.Add("indicatorLayout", indicatorLayout);

            // The displayText view is stored only when the image view also exists, so a row that
            // has a text label but no image never gets that label's text set.
            if (imageView != null && displayTextView != null)
                viewHolder.Views.Add("displayText", displayTextView);

            if (imageView != null)
                viewHolder.Views.Add("image", imageView);

            if (productWithImageLayout != null)
                viewHolder.Views.Add("productWithImageLayout", productWithImageLayout);

            if (outOfStockLayout != null)
                viewHolder.Views.Add("outOfStockLayout", outOfStockLayout);

            if (lowStockLayout != null)
                viewHolder.Views.Add("lowStockLayout", lowStockLayout);

            if (productColorLayout != null)
                viewHolder.Views.Add("productColorLayout", productColorLayout);

            if (productWithoutImageLayout != null)
                viewHolder.Views.Add("productWithoutImageLayout", productWithoutImageLayout);

            if (outOfStockLayout2 != null)
                viewHolder.Views.Add("outOfStockLayout2", outOfStockLayout2);

            if (lowStockLayout2 != null)
                viewHolder.Views.Add("lowStockLayout2", lowStockLayout2);

            if (displayText2 != null)
                viewHolder.Views.Add("displayText2", displayText2);

            if (priceTextView != null)
                viewHolder.Views.Add("priceText", priceTextView);
        }

        /// <summary>
        /// Called when view holder binds to an item source/.
        /// </summary>
        /// <param name="eventArgs"></param>
        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);
            // Handled is set right after the base call and before any null checks, so it stays set
            // even when the holder or its item is missing.
            eventArgs.Handled = true;

            var viewHolder = eventArgs.ViewHolder;

            if (viewHolder != null)
            {
                // Items that are not Product are skipped entirely, and their recycled views keep
                // whatever values an earlier bind left in them.
                var item = viewHolder.Item as Product;

                if (item != null)
                {
                    string color = "#00000000";
                    // Uses the product type's colour when it has one. A missing type or an empty
                    // colour falls back to the fixed "#FFAEAEAE" value.
                    if (item.ProductType != null && !string.IsNullOrEmpty(item.ProductType.Color))
                    {
                        color = item.ProductType.Color;
                    }
                    else
                    {
                        color = "#FFAEAEAE";
                    }

                    global::Android.Graphics.Color productColor = global::Android.Graphics.Color.Transparent;

                    // A string FromHex cannot parse is caught, and productColor stays Transparent.
                    // A valid value such as "#FF112233" gives A=255, R=0x11, G=0x22, B=0x33.
                    try
                    {
                        var iseColor = Intersoft.Fensalix.Drawing.Color.FromHex(color);
                        productColor = global::Android.Graphics.Color.Argb(iseColor.A, iseColor.R, iseColor.G, iseColor.B);
                    }
                    catch
                    {
                    }

                    // Both text views show the header name and fall back to an empty string when
                    // ProductHeader is null. An empty string is needed here because a recycled row
                    // would otherwise keep the previous product's name.
                    if (viewHolder.Views.ContainsKey("displayText"))
                    {
                        var displayTextView = viewHolder.Views["displayText"] as TextView;

                        if (displayTextView != null)
                            displayTextView.Text = item.ProductHeader != null ? item.ProductHeader.Name : string.Empty;
                    }

                    if (viewHolder.Views.ContainsKey("image"))
                    {
                        var imageView = viewHolder.Views["image"] as ImageView;

                        if (imageView != null)
                        {
                            // CheckMemory runs once for each bound row that has an image view,
                            // before the load starts, so the cache may be trimmed just before it
                            // grows.
                            CheckMemory();

                            // Products with no image path get the placeholder drawable. Setting it
                            // explicitly replaces any image left in the recycled view.
                            if (!string.IsNullOrEmpty(item.DefaultImage))
                            {
                                ProductImageLoader.LoadAsync(imageView, item.DefaultImage, "", ProductImageLoaderSettings);
                            }
                            else
                            {
                                imageView.SetImageResource(Resource.Drawable.item_placeholder);
                            }
                        }
                    }

                    // Each visibility is set to Visible or Gone on every bind, never left alone,
                    // because recycled rows would otherwise keep the last product's state.
                    if (viewHolder.Views.ContainsKey("productWithImageLayout"))
                    {
                        var productWithImageLayout = viewHolder.Views["productWithImageLayout"] as ViewGroup;
                        if (productWithImageLayout != null)
                            productWithImageLayout.Visibility = item.ProductWithImageVisible ? ViewStates.Visible : ViewStates.Gone;
                    }

                    if (viewHolder.Views.ContainsKey("outOfStockLayout"))
                    {
                        var outOfStockLayout = viewHolder.Views["outOfStockLayout"] as ViewGroup;
                        if (outOfStockLayout != null)
                            outOfStockLayout.Visibility = item.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
                    }

                    if (viewHolder.Views.ContainsKey("lowStockLayout"))
                    {
                        var lowStockLayout = viewHolder.Views["lowStockLayout"] as ViewGroup;
                        if (lowStockLayout != null)
                            lowStockLayout.Visibility = item.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
                    }

                    if (viewHolder.Views.ContainsKey("productColorLayout"))
                    {
                        var productColorLayout = viewHolder.Views["productColorLayout"] as ViewGroup;
                        if (productColorLayout != null)
                            productColorLayout.SetBackgroundColor(productColor);
                    }

                    // This layout gets both the visibility flag and the product colour as
                    // background, while productColorLayout above only gets the colour.
                    if (viewHolder.Views.ContainsKey("productWithoutImageLayout"))
                    {
                        var productWithoutImageLayout = viewHolder.Views["productWithoutImageLayout"] as ViewGroup;
                        if (productWithoutImageLayout != null)
                        {
                            productWithoutImageLayout.Visibility = item.ProductWithoutImageVisible ? ViewStates.Visible : ViewStates.Gone;
                            productWithoutImageLayout.SetBackgroundColor(productColor);
                        }
                    }

                    // The second pair of stock badges follows the same IsOutOfStock and IsLowStock
                    // flags as the first pair. If a layout has both sets of views, both show the
                    // same state.
                    if (viewHolder.Views.ContainsKey("outOfStockLayout2"))
                    {
                        var outOfStockLayout2 = viewHolder.Views["outOfStockLayout2"] as ViewGroup;
                        if (outOfStockLayout2 != null)
                            outOfStockLayout2.Visibility = item.IsOutOfStock ? ViewStates.Visible : ViewStates.Gone;
                    }

                    if (viewHolder.Views.ContainsKey("lowStockLayout2"))
                    {
                        var lowStockLayout2 = viewHolder.Views["lowStockLayout2"] as ViewGroup;
                        if (lowStockLayout2 != null)
                            lowStockLayout2.Visibility = item.IsLowStock ? ViewStates.Visible : ViewStates.Gone;
                    }

                    if (viewHolder.Views.ContainsKey("displayText2"))
                    {
                        var displayTextView2 = viewHolder.Views["displayText2"] as TextView;

                        if (displayTextView2 != null)
                            displayTextView2.Text = item.ProductHeader != null ? item.ProductHeader.Name : string.Empty;
                    }

                    if (viewHolder.Views.ContainsKey("priceText"))
                    {
                        // A new converter is created for each bound row. The result is cast with
                        // as, so a non-string result leaves the price text null.
                        var converter = new CurrencyFormatConverter();

                        var priceTextView = viewHolder.Views["priceText"] as TextView;

                        if (priceTextView != null)
                            priceTextView.Text = converter.Convert(item.OutletPrice, false, false) as string;
                    }

                    if (viewHolder.Views.ContainsKey("indicatorLayout"))
                    {
                        var indicatorLayout = viewHolder.Views["indicatorLayout"] as ViewGroup;
                        if (indicatorLayout != null)
                        {
                            // The comparison with true means the indicator is hidden unless the
                            // setting is exactly true. When it is true, the indicator shows only
                            // for items where HaveChoice is set.
                            if (ViewModel.CommerceAppSettings.GeneralSettings.ShowIndicatorForVariantModifierCombo == true)
                            {
                                indicatorLayout.Visibility = item.HaveChoice ? ViewStates.Visible : ViewStates.Gone;
                            }
                            else
                            {
                                indicatorLayout.Visibility = ViewStates.Gone;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Heap in use equals the heap currently reserved minus its free part. For example, a total
        /// of 120 MB with 30 MB free gives 90 MB allocated.
        /// </summary>
        private long GetAllocatedMemory(Java.Lang.Runtime runtime)
        {
            var totalMemory = runtime.TotalMemory();
            var freeMemory = runtime.FreeMemory();
            var allocated = totalMemory - freeMemory;

            return allocated;
        }

        /// <summary>
        /// Method that checks whether the app has used more than about 71% of its available memory and purges the image cache if so
        /// </summary>
        private void CheckMemory()
        {
            try
            {
                var deviceRuntime = Java.Lang.Runtime.GetRuntime();
                var allocated = GetAllocatedMemory(deviceRuntime);
                var maxMemory = deviceRuntime.MaxMemory();
                // Allocated heap is divided by the maximum the runtime may grow to, not by the
                // heap currently reserved. With 150 MB allocated and a 200 MB maximum, the ratio
                // is 0.75, which is above the threshold below and triggers a purge.
                var currentMemoryRatio = ((double)allocated / maxMemory);
                var defaultMemoryRatioForClearDrawable = 0.7142857142857143;

                // This line logs on every call, whatever the EnableLogCat setting is, so it writes
                // once for each image row that is bound.
                global::Android.Util.Log.Info("cyleTec_Info", "ALLOCATED MEMORY : " + allocated + " MAXIMUM MEMORY : " + maxMemory);

                // IsTrimming stops a new purge from starting while the previous background
                // collection is still running. Any exception from the runtime queries is
                // swallowed, so binding goes on.
                if (currentMemoryRatio > defaultMemoryRatioForClearDrawable && IsTrimming == false)
                    PurgeMemory();
            }
            catch { }
        }

        /// <summary>
        /// Trims a fifth of the cached product images and runs GC.Collect on a background thread to release the memory of the app
        /// </summary>
        private void PurgeMemory()
        {
            // The flag is raised before the trim and is cleared only at the end of the background
            // work.
            IsTrimming = true;

            // The count is truncated toward zero. With 12 cached keys, 12 × 0.2 = 2.4 gives 2
            // entries to trim. With 4 keys or fewer the result is 0.
            var totalMemoryTobePurged = (int)(ProductImageLoader.ImageCaches.Keys.Count * 0.2);

            ProductImageLoader.TrimImageCaches(totalMemoryTobePurged);

            // The forced collection runs off the UI thread so that binding rows is not blocked.
            // The trim above has already run synchronously on the calling thread.
            ServiceProvider.GetService<IViewService>().RunOnBackgroundThread(() =>
            {
                try
                {
                    // The id and start time only tie together the start and end log lines of one
                    // collection, and those lines are written only when EnableLogCat is on.
                    var Starttime = DateTime.Now;
                    var Id = Guid.NewGuid();
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM PRODUCT LIST " + Id.ToString());
                    GC.Collect();
                    var EndTime = DateTime.Now;
                    if (CommerceAppSettings.GeneralSettings.EnableLogCat)
                        global::Android.Util.Log.Info("cyleTec_Info", "GC COLLECT FROM PRODUCT LIST end " + Id.ToString() + " takes " + (EndTime - Starttime).TotalSeconds.ToString() + " seconds");
                    // Clearing the flag here, after GC.Collect returns, lets the next CheckMemory
                    // call start a new purge.
                    IsTrimming = false;
                }
                catch { }
            }, 0);
        }
    }
}
