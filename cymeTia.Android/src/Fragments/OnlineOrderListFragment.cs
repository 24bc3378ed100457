/*
 * Shows online orders as a grouped list with a search box and three section labels. The view model
 * drives it: a State change recolours the labels, and each change to the search text is passed to
 * ViewModel.Filter. Rows are filled by hand. OnViewHolderCreated caches each row's views under the
 * name of their id, and OnBindViewHolder reads them back by the same keys to set text, images and
 * a status colour. OnViewCreated looks up the header views and builds two nested listeners that
 * share the title label, so opening search hides or uncentres the title and closing it puts it
 * back; Dispose detaches them again.
 */
using System;
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.Controls;
using Intersoft.Fensalix.Android.v7.Services;
using ImageLoader = Intersoft.Fensalix.Android.v7.Services.ImageLoader;
using cyleTec;
using cyleTec.Core.ViewModels.ItemViewModels;
using cyleTec.Services;
using cyleTec.ViewModels;
using Android.Views.InputMethods;
using Android.Support.V7.View.Menu;
using Android.Support.V7.Widget.Helper;
using Android.Support.V4.Graphics.Drawable;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using System.Windows.Input;
using cyleTec.Localization;
using Intersoft.Fensalix.Data.Linq;
using Intersoft.Fensalix.Logging;
using Intersoft.Fensalix.RestClient.ServiceClients;
using Intersoft.Fensalix.Services.Barcode;
using Intersoft.Fensalix.Services.Connectivity;
using Intersoft.Fensalix.Services.Connectivity.Peripheral;
using Intersoft.Fensalix.ViewModels.ItemViewModels;
using ZXing.Mobile;
using cyleTec.Converters;
using cyleTec.DomainModels.Commerce;
using View = Android.Views.View;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Online order list grouped by section, with a search box that filters through the view model
    /// and per-row markers for payment, channel and status.
    /// </summary>
    [ImportBinding(typeof(OnlineOrderListBindingProvider))]
    public class OnlineOrderListFragment : RecyclerViewFragment<OnlineOrderListViewModel>
    {
        #region Nested Types

        /// <summary>
        /// When search opens, the title gives way to the search field: on tablets it loses
        /// horizontal centering, on phones it is hidden.
        /// </summary>
        public class SearchViewOnClickListener : Java.Lang.Object, View.IOnClickListener
        {
            /// <summary>
            /// Null means the device kind has not been read yet. The first IsPhone read fills it,
            /// and each listener instance keeps its own cached value.
            /// </summary>
            private bool? _isPhone;
            private bool IsPhone
            {
                get
                {
                    if (_isPhone == null)
                        _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                    return _isPhone.Value;
                }
            }

            /// <summary>
            /// The fragment sets this in OnViewCreated to the same label it gives the close
            /// listener, and clears it to null in its Dispose.
            /// </summary>
            public TextView TitleLabel
            {
                get;
                set;
            }

            /// <summary>
            /// Runs when the collapsed search icon is tapped; with TitleLabel null it does nothing.
            /// </summary>
            public void OnClick(View v)
            {
                if (TitleLabel != null)
                {
                    if (!this.IsPhone)
                    {
                        // The as-cast gives null when the label's parent is not a RelativeLayout,
                        // and then the centering rule is left alone.
                        var p = (TitleLabel.LayoutParameters as global::Android.Widget.RelativeLayout.LayoutParams);
                        if (p != null)
                            p.RemoveRule(LayoutRules.CenterHorizontal);
                    }
                    else
                    {
                        // Gone, unlike Invisible, also frees the label's space so the expanded
                        // search field can take it.
                        TitleLabel.Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        /// <summary>
        /// Undoes SearchViewOnClickListener when search closes. Returning false lets the SearchView
        /// run its own close handling too.
        /// </summary>
        public class SearchViewOnCloseListener : Java.Lang.Object, SearchView.IOnCloseListener
        {
            /// <summary>
            /// Same per-instance cache as in SearchViewOnClickListener: the device kind is read
            /// once, on first use.
            /// </summary>
            private bool? _isPhone;
            private bool IsPhone
            {
                get
                {
                    if (_isPhone == null)
                        _isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                    return _isPhone.Value;
                }
            }

            /// <summary>
            /// Holds the label the click listener changed, so closing reverses the change on the
            /// same view.
            /// </summary>
            public TextView TitleLabel
            {
                get;
                set;
            }

            /// <summary>
            /// Runs when the search field closes and mirrors OnClick branch for branch: tablets
            /// regain horizontal centering, phones show the title again.
            /// </summary>
            public bool OnClose()
            {
                if (!this.IsPhone)
                {
                    // TitleLabel is not null-checked here, unlike the click listener.
                    var p = (TitleLabel.LayoutParameters as global::Android.Widget.RelativeLayout.LayoutParams);
                    // Re-adds the rule the click listener removed; adding it while it is already
                    // present just sets it again.
                    if (p != null)
                        p.AddRule(LayoutRules.CenterHorizontal);
                }
                else
                {
                    // Visible restores what the phone branch of OnClick set to Gone.
                    TitleLabel.Visibility = ViewStates.Visible;
                }

                return false;
            }
        }

        #endregion // Nested Types

        #region Properties
        /// <summary>
        /// Layout used for the list header, kept separate from the per-row ItemLayoutId.
        /// </summary>
        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.online_order_list_header; }
        }

        /// <summary>
        /// Row layout whose child ids OnViewHolderCreated searches for; ids absent from it leave
        /// those fields unfilled.
        /// </summary>
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.online_order_list_item; }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                // Resolved on every read, so it reflects the instance registered in the container
                // at that time.
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// Stays null until OnViewCreated finds the search view; Dispose checks it before detaching
        /// the listeners and the text handler.
        /// </summary>
        public SearchView SearchView { get; set; }
        /// <summary>
        /// The four labels come from FindViewById and may be null when the layout lacks an id,
        /// which is why the colour code checks each one.
        /// </summary>
        public TextView TitleLabel { get; set; }
        public TextView OngoingLabel { get; set; }
        public TextView ScheduledLabel { get; set; }
        public TextView HistoryLabel { get; set; }

        /// <summary>
        /// Created once in Initialize and shared by every row, for both payment and provider images
        /// that have no bundled drawable.
        /// </summary>
        private ImageLoader ProductImageLoader { get; set; }
        /// <summary>
        /// Passed unchanged to every LoadAsync call; Initialize builds it with default settings.
        /// </summary>
        private ImageLoaderSettings ProductImageLoaderSettings { get; set; }

        #endregion // Properties

        #region Constructors

        public OnlineOrderListFragment()
        {
        }

        public OnlineOrderListFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Sets the list appearance and creates the image loader and its settings. These must exist
        /// before OnBindViewHolder reaches a payment or provider image name that has no bundled
        /// drawable.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // Zero padding on all four sides, so rows reach the edges of the list.
            Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);
            InteractionMode = ListViewInteraction.Touch;
            // Group separators are turned off even though grouping is enabled on the recycler
            // view.
            ShowGroupSeparator = false;

            ProductImageLoader = new ImageLoader();
            ProductImageLoaderSettings = new ImageLoaderSettings();
        }

        #endregion

        /// <summary>
        /// Grouping is switched on here, once the base has configured the recycler view.
        /// </summary>
        protected override void InitializeRecylerView(RecyclerView recyclerView)
        {
            base.InitializeRecylerView(recyclerView);

            // Set after the base setup so the base does not override it.
            RecyclerView.EnableGrouping = true;
        }

        /// <summary>
        /// Only State changes are handled here. Example: when State becomes "Scheduled", the first
        /// and third checks fail and the second sets Ongoing grey, Scheduled blue and History grey.
        /// The checks are separate ifs, but one value can match at most one of them.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The active section label is blue (66,165,245) and the other two are grey; state
            // values other than these three leave the colours as they were.
            if (e.PropertyName == nameof(ViewModel.State))
            {
                // Guards against a change notification arriving while no view model is attached.
                if (ViewModel != null)
                {
                    // Comparisons are exact and case-sensitive, so a lower-case "ongoing" matches
                    // none of the three checks and changes nothing.
                    if (ViewModel.State == "Ongoing")
                    {
                        if (OngoingLabel != null) { OngoingLabel.SetTextColor(Color.Argb(255, 66, 165, 245)); }
                        if (ScheduledLabel != null) { ScheduledLabel.SetTextColor(Color.Argb(255, 128, 128, 128)); }
                        if (HistoryLabel != null) { HistoryLabel.SetTextColor(Color.Argb(255, 128, 128, 128)); }
                    }

                    if (ViewModel.State == "Scheduled")
                    {
                        if (OngoingLabel != null) { OngoingLabel.SetTextColor(Color.Argb(255, 128, 128, 128)); }
                        if (ScheduledLabel != null) { ScheduledLabel.SetTextColor(Color.Argb(255, 66, 165, 245)); }
                        if (HistoryLabel != null) { HistoryLabel.SetTextColor(Color.Argb(255, 128, 128, 128)); }
                    }

                    if (ViewModel.State == "History")
                    {
                        if (OngoingLabel != null) { OngoingLabel.SetTextColor(Color.Argb(255, 128, 128, 128)); }
                        if (ScheduledLabel != null) { ScheduledLabel.SetTextColor(Color.Argb(255, 128, 128, 128)); }
                        if (HistoryLabel != null) { HistoryLabel.SetTextColor(Color.Argb(255, 66, 165, 245)); }
                    }
                }
            }
        }

        /// <summary>
        /// Kept as properties so Dispose can reach the same listener instances later and clear
        /// their label references.
        /// </summary>
        public SearchViewOnClickListener SearchViewOnClickListenerVariable { get; set; }

        public SearchViewOnCloseListener SearchViewOnCloseListenerVariable { get; set; }

        /// <summary>
        /// The order matters. The labels are looked up first so the listeners receive TitleLabel,
        /// and SearchView is assigned before handlers are attached so Dispose can find and detach
        /// them.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Every failure in this block is swallowed, so a missing view leaves the rest of the
            // setup undone without a crash.
            try
            {
                // FindViewById returns null for an id that is not in the view; the label then
                // stays null, and later code checks it before use.
                TitleLabel = View.FindViewById<TextView>(Resource.Id.header_title_label);
                OngoingLabel = View.FindViewById<TextView>(Resource.Id.ongoing_label);
                ScheduledLabel = View.FindViewById<TextView>(Resource.Id.scheduled_label);
                HistoryLabel = View.FindViewById<TextView>(Resource.Id.history_label);

                // Ongoing is highlighted at start as the default section before any State change
                // arrives.
                if (OngoingLabel != null) { OngoingLabel.SetTextColor(Color.Argb(255, 66, 165, 245)); }

                var searchView = View.FindViewById<SearchView>(Resource.Id.searchView);
                SearchView = searchView;
                // Dispose removes this handler again, using the same method reference.
                SearchView.QueryTextChange += this.SearchView_QueryTextChange;

                // Both listeners hold the same TitleLabel, so OnClose can undo on that view what
                // OnClick changed.
                SearchViewOnClickListenerVariable = new SearchViewOnClickListener() { TitleLabel = this.TitleLabel };
                SearchViewOnCloseListenerVariable = new SearchViewOnCloseListener() { TitleLabel = this.TitleLabel };

                SearchView.SetOnSearchClickListener(SearchViewOnClickListenerVariable);
                SearchView.SetOnCloseListener(SearchViewOnCloseListenerVariable);

                // Walks the SearchView's internal child views by position to find its icons for
                // tinting; a different child layout throws and lands in the empty catch.
                var linearLayout1 = searchView.GetChildAt(0) as LinearLayout;
                // Positions 1 and 2 inside the first child are read directly. An as-cast that does
                // not match gives null, and the next member access on it throws.
                var linearLayout2 = linearLayout1.GetChildAt(1) as ImageView;
                var linearLayout3 = linearLayout1.GetChildAt(2) as LinearLayout;

                ImageView imageView2 = null;
                ImageView imageView3 = null;

                // Direct ImageView children are assigned to imageView2, so the last one found
                // wins; LinearLayout children are searched one level deeper for imageView3.
                for (int i = 0; i < linearLayout3.ChildCount; i++)
                {
                    View child1 = linearLayout3.GetChildAt(i);
                    if (child1 is ImageView)
                    {
                        imageView2 = child1 as ImageView;
                    }
                    else if (child1 is LinearLayout)
                    {
                        var child2 = child1 as LinearLayout;
                        for (int j = 0; j < child2.ChildCount; j++)
                        {
                            View child3 = child2.GetChildAt(j);
                            // Only the first ImageView in a nested layout is kept, but a later
                            // top-level ImageView replaces imageView2.
                            if (imageView3 == null && child3 is ImageView)
                            {
                                imageView3 = child3 as ImageView;
                            }
                        }
                    }
                }

                // All three icons get the same colour resource; if one tint throws, the tints
                // after it are skipped.
                linearLayout2.SetColorFilter(Resources.GetColor(Resource.Color.fensalix_orange));
                imageView2.SetColorFilter(Resources.GetColor(Resource.Color.fensalix_orange));
                imageView3.SetColorFilter(Resources.GetColor(Resource.Color.fensalix_orange));
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Every change, including an emptied box, goes straight to ViewModel.Filter; nothing
        /// happens while ViewModel is null.
        /// </summary>
        private void SearchView_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            if (ViewModel != null)
            {
                ViewModel.Filter(e.NewText);
            }
        }

        /// <summary>
        /// Listeners drop their label reference and are detached before the base disposes, so the
        /// Java-side listeners do not hold the view alive.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (SearchViewOnClickListenerVariable != null)
                SearchViewOnClickListenerVariable.TitleLabel = null;
            if (SearchViewOnCloseListenerVariable != null)
                SearchViewOnCloseListenerVariable.TitleLabel = null;
            // SearchView is only set once OnViewCreated has found it.
            if (SearchView != null)
            {
                // Passing null removes the listener the search view held, so it no longer calls
                // back into the disposed fragment's objects.
                SearchView.SetOnSearchClickListener(null);
                SearchView.SetOnCloseListener(null);
                SearchView.QueryTextChange -= this.SearchView_QueryTextChange;
            }
            // The base dispose runs last, after the search view's handlers are gone.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Views are looked up once per holder and cached by id name, so binding can skip
        /// FindViewById; a view missing from the layout is just not cached.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            // Keys are the names of the id fields: for example, nameof(Resource.Id.timeLabel)
            // gives "timeLabel", the same string OnBindViewHolder looks up.
            base.OnViewHolderCreated(viewHolder);

            // The as-cast also skips a view of another type at this id, so only TextViews are
            // cached under the text keys.
            TextView txtDtoLayout = viewHolder.ItemView.FindViewById(Resource.Id.dtoLayout) as TextView;
            if (txtDtoLayout != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.dtoLayout), txtDtoLayout);
            }

            TextView txtTimeLabel = viewHolder.ItemView.FindViewById(Resource.Id.timeLabel) as TextView;
            if (txtTimeLabel != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.timeLabel), txtTimeLabel);
            }

            TextView txtOrderReferenceLabel = viewHolder.ItemView.FindViewById(Resource.Id.orderReferenceLabel) as TextView;
            if (txtOrderReferenceLabel != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.orderReferenceLabel), txtOrderReferenceLabel);
            }

            TextView txtCustomerInfoLabel = viewHolder.ItemView.FindViewById(Resource.Id.customerInfoLabel) as TextView;
            if (txtCustomerInfoLabel != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.customerInfoLabel), txtCustomerInfoLabel);
            }

            TextView txtPriceLabel = viewHolder.ItemView.FindViewById(Resource.Id.priceLabel) as TextView;
            if (txtPriceLabel != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.priceLabel), txtPriceLabel);
            }

            TextView txtStatusLabel = viewHolder.ItemView.FindViewById(Resource.Id.statusLabel) as TextView;
            if (txtStatusLabel != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.statusLabel), txtStatusLabel);
            }

            // The status strip is cached as a LinearLayout, because OnBindViewHolder only sets its
            // background colour.
            LinearLayout txtStatusColorLayout = viewHolder.ItemView.FindViewById(Resource.Id.statusColorLayout) as LinearLayout;
            if (txtStatusColorLayout != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.statusColorLayout), txtStatusColorLayout);
            }

            // Image views are cached the same way; OnBindViewHolder fills the payment and provider
            // images from names on the order.
            ImageView imgPaymentImage = viewHolder.ItemView.FindViewById(Resource.Id.paymentImage) as ImageView;
            if (imgPaymentImage != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.paymentImage), imgPaymentImage);
            }

            ImageView imgProviderImage = viewHolder.ItemView.FindViewById(Resource.Id.providerImage) as ImageView;
            if (imgProviderImage != null)
            {
                viewHolder.Views.Add(nameof(Resource.Id.providerImage), imgProviderImage);
            }

        }

        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);

            // Marked handled so the base binding does not also populate this row.
            eventArgs.Handled = true;
            var viewHolder = eventArgs.ViewHolder;

            if (viewHolder != null)
            {
                // Every block below dereferences this without a null check, except the status
                // colour.
                var onlineOrderVm = viewHolder.Item as Order;

                // The converters are created fresh on every bind, not shared across rows.
                CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
                OnlineOrderTimeConverter onlineOrderTimeConverter = new OnlineOrderTimeConverter();
                ChangeStatusStringConverter innerStatusConverter = new ChangeStatusStringConverter();
                var orderConverted = new OnlineOrderConverted();

                // Each field is filled only when its key was cached for this holder, so a row
                // layout without that view skips the block.
                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.dtoLayout)))
                {
                    var dtoLayout = viewHolder.Views[nameof(Resource.Id.dtoLayout)] as TextView;

                    if (dtoLayout != null)
                    {
                        // Unselected rows show the delivery type in blue and selected rows show it
                        // in black, for both text and background.
                        if (onlineOrderVm.IsSelected == false)
                        {
                            dtoLayout.SetTextColor(Color.Argb(255, 66, 165, 245));
                            // SrcAtop paints the colour only where the background drawable is
                            // already drawn, which keeps its shape while changing its colour.
                            dtoLayout.Background.SetColorFilter(global::Android.Graphics.Color.Argb(255, 66, 165, 245), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
                        }
                        else
                        {
                            dtoLayout.SetTextColor(Color.Argb(255, 0, 0, 0));
                            dtoLayout.Background.SetColorFilter(global::Android.Graphics.Color.Argb(255, 0, 0, 0), global::Android.Graphics.PorterDuff.Mode.SrcAtop);
                        }
                        // The delivery type text is set after the colours, whichever selection
                        // branch ran.
                        dtoLayout.SetText(onlineOrderVm.OnlineDeliveryType, TextView.BufferType.Normal);
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.timeLabel)))
                {
                    var timeLabel = viewHolder.Views[nameof(Resource.Id.timeLabel)] as TextView;

                    if (timeLabel != null)
                    {
                        // The creation date goes through the converter to produce the displayed
                        // time text.
                        var timeLabelValue = onlineOrderTimeConverter.Convert(onlineOrderVm.CreatedDate);

                        timeLabel.SetText(timeLabelValue, TextView.BufferType.Normal);
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.orderReferenceLabel)))
                {
                    var orderReferenceLabel = viewHolder.Views[nameof(Resource.Id.orderReferenceLabel)] as TextView;

                    if (orderReferenceLabel != null)
                    {
                        // The order's combined reference and channel order id is shown as it is,
                        // with no converter.
                        orderReferenceLabel.SetText(onlineOrderVm.OrderReferenceAndChannelOrderId, TextView.BufferType.Normal);
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.customerInfoLabel)))
                {
                    var customerInfoLabel = viewHolder.Views[nameof(Resource.Id.customerInfoLabel)] as TextView;

                    if (customerInfoLabel != null)
                    {
                        customerInfoLabel.SetText(onlineOrderVm.CustomerNameAndPhone, TextView.BufferType.Normal);
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.priceLabel)))
                {
                    var priceLabel = viewHolder.Views[nameof(Resource.Id.priceLabel)] as TextView;

                    if (priceLabel != null)
                    {
                        // The currency converter formats TotalAmount, with both flag arguments
                        // false.
                        var priceLabelValue = currencyFormatConverter.Convert(onlineOrderVm.TotalAmount, false, false);

                        priceLabel.SetText(priceLabelValue, TextView.BufferType.Normal);
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.statusLabel)))
                {
                    var statusLabel = viewHolder.Views[nameof(Resource.Id.statusLabel)] as TextView;

                    if (statusLabel != null)
                    {
                        // The status converter receives the whole order, not a single field, so
                        // its text can depend on more than one property.
                        var statusLabelValue = innerStatusConverter.Convert(onlineOrderVm);

                        statusLabel.SetText(statusLabelValue, TextView.BufferType.Normal);
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.paymentImage)))
                {
                    var paymentImage = viewHolder.Views[nameof(Resource.Id.paymentImage)] as ImageView;
                    if (paymentImage != null)
                    {
                        // Names are matched exactly and case-sensitively: for example,
                        // "pay_cash.png" matches none of the bundled names and goes to the image
                        // loader.
                        if (!string.IsNullOrEmpty(onlineOrderVm.PaymentImage))
                        {
                            // Known image names map to bundled drawables; any other non-empty name
                            // is loaded asynchronously with the shared loader, and an empty one
                            // shows the default image.
                            if (onlineOrderVm.PaymentImage == "CyleTecPayIcon.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.default_cyletec_coin);
                            }
                            else if (onlineOrderVm.PaymentImage == "Pay_CC.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.Pay_CC);
                            }
                            else if (onlineOrderVm.PaymentImage == "Pay_Custom.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.Pay_Custom);
                            }
                            else if (onlineOrderVm.PaymentImage == "ovo.jpg")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.Pay_ovo);
                            }
                            else if (onlineOrderVm.PaymentImage == "Pay_gojek.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.Pay_gojek);
                            } else if (onlineOrderVm.PaymentImage == "tada.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.tada);
                            } else if (onlineOrderVm.PaymentImage == "dana.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.dana);
                            }else if (onlineOrderVm.PaymentImage == "linkaja.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.linkaja);
                            }else if (onlineOrderVm.PaymentImage == "yukk.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.yukk);
                            }else if (onlineOrderVm.PaymentImage == "iconqris.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.iconqris);
                            }
                            else if (onlineOrderVm.PaymentImage == "Pay_Cash.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.Pay_Cash);
                            }
                            else
                            {
                                // The image is requested through the shared loader with
                                // ProductImageLoaderSettings; the bundled cases above never touch
                                // the loader.
                                ProductImageLoader.LoadAsync(paymentImage, onlineOrderVm.PaymentImage, "", ProductImageLoaderSettings);
                            }
                        }
                        else
                        {
                            // A null or empty name shows default_image_group.
                            paymentImage.SetImageResource(Resource.Drawable.default_image_group);
                        }
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.providerImage)))
                {
                    // The local is named paymentImage, but here it holds the provider image view.
                    var paymentImage = viewHolder.Views[nameof(Resource.Id.providerImage)] as ImageView;
                    if (paymentImage != null)
                    {
                        if (!string.IsNullOrEmpty(onlineOrderVm.ProviderImage))
                        {
                            // Only grabfood has a bundled drawable; other providers load through
                            // the image loader.
                            if (onlineOrderVm.ProviderImage == "grabfood.png")
                            {
                                paymentImage.SetImageResource(Resource.Drawable.grabfood);
                            }
                            else
                            {
                                ProductImageLoader.LoadAsync(paymentImage, onlineOrderVm.ProviderImage, "", ProductImageLoaderSettings);
                            }
                        } else {
                            // Same default image as the payment slot, used when the provider name
                            // is null or empty.
                            paymentImage.SetImageResource(Resource.Drawable.default_image_group);
                        }
                    }
                }

                if (viewHolder.Views.ContainsKey(nameof(Resource.Id.statusColorLayout)))
                {
                    var statusColorLayout = viewHolder.Views[nameof(Resource.Id.statusColorLayout)] as LinearLayout;

                    if (statusColorLayout != null)
                    {
                        // Red is the fallback for any state other than new, process, ready or
                        // intransit; ready and intransit share one green.
                        Color color = Color.Red;
                        if (onlineOrderVm != null)
                        {
                            // The state is read through MetaFieldsModel.OnlineOrderState.
                            // Comparisons are exact, so "New" with a capital letter keeps the red
                            // fallback.
                            if (onlineOrderVm.MetaFieldsModel.OnlineOrderState.CurrentState == "new") {
                                color = Color.Argb(255, 22, 181, 240);
                            }else if (onlineOrderVm.MetaFieldsModel.OnlineOrderState.CurrentState == "process")
                            {
                                color = Color.Argb(255, 235, 102, 39);
                            }
                            else if (onlineOrderVm.MetaFieldsModel.OnlineOrderState.CurrentState == "ready")
                            {
                                color = Color.Argb(255, 20, 173, 96);
                            }
                            else if (onlineOrderVm.MetaFieldsModel.OnlineOrderState.CurrentState == "intransit")
                            {
                                color = Color.Argb(255, 20, 173, 96);
                            }
                        }

                        // Set on every bind that reaches this block, so a recycled row shows the
                        // colour of its current order.
                        statusColorLayout.SetBackgroundColor(color);
                    }
                }
            }
        }

    }
}
