/*
 * Shows one order's details as a list of rows, with a footer of totals that is built in code.
 * Initialize sets up the charge dictionaries, the row template selector and the menu items, and
 * subscribes to the shared order view model. OnViewCreated finds the footer host and calls
 * GenerateFooterItem, which creates every footer label and container and stores them in
 * properties. When the fragment's view model raises "RefreshBinding", ClearAdditionalCharge
 * empties the charge rows and RefreshBinding fills the labels from the order. It also adds one row
 * per additional charge, keyed by AdditionalChargeId in one of three dictionaries, one per footer
 * section. The footer must already exist when RefreshBinding runs, because RefreshBinding writes
 * into the views that GenerateFooterItem stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text;

using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using Intersoft.Fensalix.Containers;
using Intersoft.Fensalix.Services;
using cyleTec;
using cyleTec.DomainModels.Commerce;
using cyleTec.Converters;
using cyleTec.Core.BindingProviders;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// List rows come from three cell layouts chosen in Initialize, while the footer is built from
    /// views created in code. Every footer view property below is replaced each time
    /// GenerateFooterItem runs, so references taken before a rebuild point at views that are no
    /// longer on screen.
    /// </summary>
    [ImportBinding(typeof(OrderListDetailBindingProvider))]
    public class OrderListDetailFragment : RecyclerViewFragment<OrderListDetailViewModel>
    {
        /// <summary>
        /// Holds the device kind once IsPhone has been read; it stays null until then.
        /// </summary>
        private bool ?_isPhone;

        /// <summary>
        /// Default constructor, used when the fragment is created from managed code.
        /// </summary>
        public OrderListDetailFragment()
            : base()
        {
        }

        /// <summary>
        /// Constructor that the Xamarin.Android runtime uses when it wraps an existing Java-side
        /// instance.
        /// </summary>
        public OrderListDetailFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls GetDeviceKind only on the first read and caches the result, so later reads return
        /// the same answer. Initialize uses this to turn on an independent toolbar for any device
        /// that is not a phone.
        /// </summary>
        private bool IsPhone
        {
            get
            {
               if (!this._isPhone.HasValue)
                    this._isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;

                return this._isPhone.Value;
            }
        }

        /// <summary>
        /// Outer content view, found in OnViewCreated. It is hidden until data has loaded and shown
        /// again when "RefreshBinding" is handled.
        /// </summary>
        private ViewGroup ContentLayout { get; set; }

        /// <summary>
        /// Host for every footer section. The Generate*Layout helpers call AddView on it without
        /// checking for null, so it must be assigned before GenerateFooterItem runs.
        /// GenerateFooterItem does nothing when it is null.
        /// </summary>
        public LinearLayout CartFooterLayout { get; set; }

        /// <summary>
        /// Layout resource inflated as the fragment's main content; it must contain the
        /// SubtotalAndTaxLayout and ContentLayout ids looked up in OnViewCreated.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.cart_layout; }
        }

        /// <summary>
        /// Empty overlay that shares the discount frame with the text row. Because it is added
        /// second to a FrameLayout, it is drawn on top of the text row and covers the same area.
        /// </summary>
        public LinearLayout DiscountButtonLayout { get; set; }

        /// <summary>
        /// Fixed-height frame that holds the discount text row and its overlay.
        /// </summary>
        public FrameLayout DiscountFrameLayout { get; set; }

        /// <summary>
        /// Discount caption. It starts from the "Discount" resource and is replaced by
        /// OrderViewModel.DiscountText on each refresh.
        /// </summary>
        public TextView DiscountTextLabel { get; set; }

        public LinearLayout DiscountTextLayout { get; set; }

        public TextView DiscountValueLabel { get; set; }

        protected override int FooterLayoutId
        {
            get { return Resource.Layout.order_list_detail_footer_layout; }
        }

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.order_list_detail_header_layout; }
        }

        /// <summary>
        /// Maps AdditionalChargeId to the row shown in the order-position section. A later refresh
        /// can then rewrite an existing row instead of adding a second one. The dictionary is
        /// created in Initialize and cleared together with its container in ClearAdditionalCharge.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Same mapping as above for charges shown in the subtotal section.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Same mapping as above for charges shown in the "final" section near the total.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Default item layout; the template selector built in Initialize picks among this and two
        /// other layouts.
        /// </summary>
        protected override int ItemLayoutId
        {
            get { return Resource.Layout.order_detail_item_layout; }
        }

        /// <summary>
        /// Vertical container for order-position charges and admin fees. It starts empty after
        /// GenerateFooterItem and receives rows during RefreshBinding.
        /// </summary>
        public LinearLayout OrderAdditionalChargeTextLayout { get; set; }

        /// <summary>
        /// Resolved from the application container on every read, not cached. Dispose unsubscribes
        /// through this property, so it must resolve to the same instance that Initialize
        /// subscribed to.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Promotion caption. It is refreshed from PromotionText, and its whole section is hidden
        /// when PromotionLabelVisible is false.
        /// </summary>
        public TextView PromotionTextLabel { get; set; }

        public LinearLayout PromotionTextLayout { get; set; }

        public TextView PromotionValueLabel { get; set; }

        /// <summary>
        /// Rounding caption. It keeps the "Rounding" resource text because RefreshBinding updates
        /// only the rounding value and visibility.
        /// </summary>
        public TextView RoundingTextLabel { get; set; }

        public LinearLayout RoundingTextLayout { get; set; }

        public TextView RoundingValueLabel { get; set; }

        /// <summary>
        /// Vertical container for subtotal-position charges, placed between the discount row and
        /// the subtotal row.
        /// </summary>
        public LinearLayout SubtotalAdditionalChargeTextLayout { get; set; }

        public TextView SubtotalTextLabel { get; set; }

        public LinearLayout SubtotalTextLayout { get; set; }

        public TextView SubtotalValueLabel { get; set; }

        /// <summary>
        /// Empty overlay drawn above the tax text row inside the tax frame, in the same way as the
        /// discount overlay.
        /// </summary>
        public LinearLayout TaxButtonLayout { get; set; }

        /// <summary>
        /// Frame holding the tax row. RefreshBinding sets its visibility without a null check, so
        /// the footer must be generated before any refresh.
        /// </summary>
        public FrameLayout TaxFrameLayout { get; set; }

        public TextView TaxTextLabel { get; set; }

        public LinearLayout TaxTextLayout { get; set; }

        public TextView TaxValueLabel { get; set; }

        /// <summary>
        /// Vertical container for charges with position "final", placed between the tax row and the
        /// rounding row.
        /// </summary>
        public LinearLayout TotalAdditionalChargeTextLayout { get; set; }

        public TextView TotalTextLabel { get; set; }

        public LinearLayout TotalTextLayout { get; set; }

        /// <summary>
        /// Grand total value, formatted from Order.TotalAmount on each refresh.
        /// </summary>
        public TextView TotalValueLabel { get; set; }

        /// <summary>
        /// Empties the three charge containers and their dictionaries together. They must stay
        /// paired: a dictionary entry that outlives its row would send later updates to a detached
        /// label, and no new row would be created for that charge. The null checks let this run
        /// before the footer or the dictionaries exist.
        /// </summary>
        private void ClearAdditionalCharge()
        {
            if (this.OrderAdditionalChargeTextLayout != null)
                this.OrderAdditionalChargeTextLayout.RemoveAllViews();

            if (this.SubtotalAdditionalChargeTextLayout != null)
                this.SubtotalAdditionalChargeTextLayout.RemoveAllViews();

            if (this.TotalAdditionalChargeTextLayout != null)
                this.TotalAdditionalChargeTextLayout.RemoveAllViews();

            if (this.IndividualOrderAdditionalLayoutDictionary != null)
                this.IndividualOrderAdditionalLayoutDictionary.Clear();

            if (this.IndividualSubtotalAdditionalLayoutDictionary != null)
                this.IndividualSubtotalAdditionalLayoutDictionary.Clear();

            if (this.IndividualTotalAdditionalLayoutDictionary != null)
                this.IndividualTotalAdditionalLayoutDictionary.Clear();
        }

        /// <summary>
        /// Adds the discount section as a 32dp frame. A horizontal text row with 16dp side margins
        /// sits in the frame, with an empty overlay of the same size above it. The value shows "0"
        /// until RefreshBinding writes the formatted discount.
        /// </summary>
        private void GenerateDiscountLayout()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.DiscountFrameLayout = new FrameLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
            };

            this.DiscountTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            // Centres the caption and the value vertically within the 32dp frame height.
            this.DiscountTextLayout.SetVerticalGravity(GravityFlags.Center);

            // Width wrap_content with weight 1 makes the caption take all leftover width, which
            // pushes the value label to the right edge of the row.
            this.DiscountTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            // When there is no view model yet, the caption is left empty rather than failing;
            // RefreshBinding sets it later.
            if (this.ViewModel != null)
                this.DiscountTextLabel.Text = this.ViewModel.Resources.GetString("Discount");

            this.DiscountValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            this.DiscountValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            this.DiscountValueLabel.Text = "0";

            // Matches the text row's size and margins exactly, so the overlay covers the same
            // area.
            this.DiscountButtonLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };

            this.DiscountTextLayout.AddView(this.DiscountTextLabel);
            this.DiscountTextLayout.AddView(this.DiscountValueLabel);

            this.DiscountFrameLayout.AddView(this.DiscountTextLayout);
            this.DiscountFrameLayout.AddView(this.DiscountButtonLayout);

            // Appended in call order, so the discount section appears below the promotion section
            // in the footer.
            this.CartFooterLayout.AddView(this.DiscountFrameLayout);
        }

        /// <summary>
        /// Rebuilds the whole footer from nothing. RemoveAllViews comes first so that repeated
        /// calls (from "GenerateLayout") do not stack duplicate sections. The call order is the
        /// on-screen order: order charges, promotion, discount, subtotal charges, line, subtotal,
        /// line, tax, final charges, rounding, line, total. The charge dictionaries are not cleared
        /// here, so a rebuild should be followed by ClearAdditionalCharge before charge rows are
        /// added again.
        /// </summary>
        private void GenerateFooterItem()
        {
            if (this.CartFooterLayout != null)
            {
                this.CartFooterLayout.RemoveAllViews();

                this.GenerateOrderAdditionalChargeLayout();
                this.GeneratePromotionLayout();
                this.GenerateDiscountLayout();
                this.GenerateSubtotalAdditionalChargeLayout();
                this.GenerateSeparator();
                this.GenerateSubtotalLayout();
                this.GenerateSeparator();
                this.GenerateTaxLayout();
                this.GenerateTotalAdditionalChargeLayout();
                this.GenerateRoundingLayout();
                this.GenerateSeparator();
                this.GenerateTotalLayout();
            }
        }

        /// <summary>
        /// Builds one order-section charge row: a 32dp caption and amount row with a 1dp grey line
        /// beneath it, all in a vertical wrapper. The wrapper is always appended to
        /// OrderAdditionalChargeTextLayout. It is registered only when the property has an
        /// AdditionalChargeId that is not already in the dictionary. A null property gives the
        /// "AdditionalChargeText" caption and "0" and is never registered. Both the dictionary and
        /// the container must exist before this is called.
        /// </summary>
        public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();

            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            // Outer wrapper that stacks the row and its separator, so that the pair is added and
            // removed as one view.
            LinearLayout container = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
            };

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight),
            };
            containerLayout.SetVerticalGravity(GravityFlags.Center);

            TextView titleLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            TextView valueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(global::Android.Graphics.Color.Black);

            if (property != null)
                titleLabel.Text = property.Name;
            else if (this.ViewModel != null)
                titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");

            // Uses the same converter call as the subtotal and total labels, so charge amounts are
            // formatted the same way.
            valueLabel.Text = property != null ? currencyFormatConverter.Convert(property.Amount, false, false) : "0";

            // Reuses the variables for the separator: 1dp high with zero margin. The parent
            // container already applies 16dp side margins, so the line matches the row width.
            convertDpToPixelHeight = this.Context.ConvertDpToPixel(1);
            convertDpToPixelMargin = this.Context.ConvertDpToPixel(0);

            LinearLayout separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            containerLayout.AddView(titleLabel);
            containerLayout.AddView(valueLabel);

            // Row first, then line, so an order-section charge has its separator below it. The
            // subtotal and final variants put the line above instead.
            container.AddView(containerLayout);
            container.AddView(separator);

            AdditionalChargeItemLayout additionalChargeItemLayout = new AdditionalChargeItemLayout()
            {
                Container = container,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    // The first row registered for an id keeps the slot. A second property with
                    // the same id still adds a visible row here, but later updates go only to the
                    // first one.
                    if (!this.IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                        this.IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, additionalChargeItemLayout);
                }
            }

            this.OrderAdditionalChargeTextLayout.AddView(container);
        }

        /// <summary>
        /// Same row construction as the order variant, but it adds the wrapper to the
        /// subtotal-charge container and registers it in the subtotal dictionary.
        /// </summary>
        public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();

            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            LinearLayout container = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
            };

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight),
            };
            containerLayout.SetVerticalGravity(GravityFlags.Center);

            TextView titleLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            TextView valueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(global::Android.Graphics.Color.Black);

            if (property != null)
                titleLabel.Text = property.Name;
            else if (this.ViewModel != null)
                titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");

            valueLabel.Text = property != null ? currencyFormatConverter.Convert(property.Amount, false, false) : "0";

            convertDpToPixelHeight = this.Context.ConvertDpToPixel(1);
            convertDpToPixelMargin = this.Context.ConvertDpToPixel(0);

            LinearLayout separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            containerLayout.AddView(titleLabel);
            containerLayout.AddView(valueLabel);

            // The separator is added before the row, so each subtotal-section charge is drawn with
            // a line above it.
            container.AddView(separator);
            container.AddView(containerLayout);

            AdditionalChargeItemLayout additionalChargeItemLayout = new AdditionalChargeItemLayout()
            {
                Container = container,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!this.IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                        this.IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, additionalChargeItemLayout);
                }
            }

            this.SubtotalAdditionalChargeTextLayout.AddView(container);
        }

        /// <summary>
        /// Same construction again for charges with position "final"; the line sits above each row,
        /// and the row goes to the total-charge container and dictionary.
        /// </summary>
        public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();

            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            LinearLayout container = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent),
            };

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight),
            };
            containerLayout.SetVerticalGravity(GravityFlags.Center);

            TextView titleLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            TextView valueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(global::Android.Graphics.Color.Black);

            if (property != null)
                titleLabel.Text = property.Name;
            else if (this.ViewModel != null)
                titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");

            valueLabel.Text = property != null ? currencyFormatConverter.Convert(property.Amount, false, false) : "0";

            convertDpToPixelHeight = this.Context.ConvertDpToPixel(1);
            convertDpToPixelMargin = this.Context.ConvertDpToPixel(0);

            LinearLayout separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            containerLayout.AddView(titleLabel);
            containerLayout.AddView(valueLabel);

            container.AddView(separator);
            container.AddView(containerLayout);

            AdditionalChargeItemLayout additionalChargeItemLayout = new AdditionalChargeItemLayout()
            {
                Container = container,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!this.IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                        this.IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, additionalChargeItemLayout);
                }
            }

            this.TotalAdditionalChargeTextLayout.AddView(container);
        }

        /// <summary>
        /// Creates the empty, indented container for order-position charges. Rows inside it are
        /// given no margins of their own, because these 16dp margins already indent them.
        /// </summary>
        private void GenerateOrderAdditionalChargeLayout()
        {
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);
            this.OrderAdditionalChargeTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                }
            };

            this.CartFooterLayout.AddView(this.OrderAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds the promotion section: a 32dp caption and value row with a full-width 1dp line
        /// below, inside an indented vertical layout. Hiding PromotionTextLayout hides the row and
        /// its line together.
        /// </summary>
        private void GeneratePromotionLayout()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.PromotionTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            this.PromotionTextLayout.SetVerticalGravity(GravityFlags.Center);

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
            };
            containerLayout.SetVerticalGravity(GravityFlags.Center);

            this.PromotionTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            if (this.ViewModel != null)
                this.PromotionTextLabel.Text = this.ViewModel.Resources.GetString("Promotion");

            this.PromotionValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            this.PromotionValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            // Placeholder value until RefreshBinding applies DiscountAmountConverter to
            // Order.PromotionAmount.
            this.PromotionValueLabel.Text = "0";

            convertDpToPixelHeight = this.Context.ConvertDpToPixel(1);
            convertDpToPixelMargin = this.Context.ConvertDpToPixel(0);

            LinearLayout separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            containerLayout.AddView(this.PromotionTextLabel);
            containerLayout.AddView(this.PromotionValueLabel);

            this.PromotionTextLayout.AddView(containerLayout);
            this.PromotionTextLayout.AddView(separator);

            this.CartFooterLayout.AddView(this.PromotionTextLayout);
        }

        /// <summary>
        /// Builds the rounding section in the same way as promotion, but with the line above the
        /// row. It appears between the final charges and the line before the total.
        /// </summary>
        private void GenerateRoundingLayout()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.RoundingTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            this.RoundingTextLayout.SetVerticalGravity(GravityFlags.Center);

            LinearLayout containerLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
            };
            containerLayout.SetVerticalGravity(GravityFlags.Center);

            this.RoundingTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };            

            if (this.ViewModel != null)
                this.RoundingTextLabel.Text = this.ViewModel.Resources.GetString("Rounding");

            this.RoundingValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            this.RoundingValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            this.RoundingValueLabel.Text = "0";

            convertDpToPixelHeight = this.Context.ConvertDpToPixel(1);
            convertDpToPixelMargin = this.Context.ConvertDpToPixel(0);

            LinearLayout separator = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            containerLayout.AddView(this.RoundingTextLabel);
            containerLayout.AddView(this.RoundingValueLabel);

            // Separator added first, so the line appears above the rounding amount.
            this.RoundingTextLayout.AddView(separator);
            this.RoundingTextLayout.AddView(containerLayout);

            this.CartFooterLayout.AddView(this.RoundingTextLayout);
        }

        /// <summary>
        /// Adds a standalone 1dp grey line with 16dp side margins directly to the footer. Charge
        /// and promotion lines have zero margin inside an already-indented container, so every line
        /// ends up the same width.
        /// </summary>
        private void GenerateSeparator()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(1);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            LinearLayout verticalSeparatorLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            verticalSeparatorLayout.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            this.CartFooterLayout.AddView(verticalSeparatorLayout);
        }

        /// <summary>
        /// Creates the empty, indented container that subtotal-position charge rows are appended to
        /// during refresh.
        /// </summary>
        private void GenerateSubtotalAdditionalChargeLayout()
        {
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.SubtotalAdditionalChargeTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };

            this.CartFooterLayout.AddView(this.SubtotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds a single 32dp horizontal subtotal row. It has no separator of its own;
        /// GenerateFooterItem places lines on both sides of it.
        /// </summary>
        private void GenerateSubtotalLayout()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.SubtotalTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            this.SubtotalTextLayout.SetVerticalGravity(GravityFlags.Center);

            this.SubtotalTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }                
            };
            if (this.ViewModel != null)
                this.SubtotalTextLabel.Text = this.ViewModel.Resources.GetString("Subtotal");

            this.SubtotalValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            this.SubtotalValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            this.SubtotalValueLabel.Text = "0";

            this.SubtotalTextLayout.AddView(this.SubtotalTextLabel);
            this.SubtotalTextLayout.AddView(this.SubtotalValueLabel);

            this.CartFooterLayout.AddView(this.SubtotalTextLayout);
        }

        /// <summary>
        /// Builds the tax section as a 32dp frame with a text row and an empty overlay, in the same
        /// structure as the discount section. RefreshBinding hides the whole frame for
        /// tax-inclusive orders.
        /// </summary>
        private void GenerateTaxLayout()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.TaxFrameLayout = new FrameLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
            };

            this.TaxTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            this.TaxTextLayout.SetVerticalGravity(GravityFlags.Center);

            this.TaxTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (this.ViewModel != null)
                this.TaxTextLabel.Text = this.ViewModel.Resources.GetString("Tax");

            this.TaxValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            this.TaxValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            this.TaxValueLabel.Text = "0";

            this.TaxButtonLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };

            this.TaxTextLayout.AddView(this.TaxTextLabel);
            this.TaxTextLayout.AddView(this.TaxValueLabel);

            this.TaxFrameLayout.AddView(this.TaxTextLayout);
            this.TaxFrameLayout.AddView(this.TaxButtonLayout);

            this.CartFooterLayout.AddView(this.TaxFrameLayout);
        }

        /// <summary>
        /// Creates the empty, indented container for charges whose position is "final".
        /// </summary>
        private void GenerateTotalAdditionalChargeLayout()
        {
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.TotalAdditionalChargeTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin,
                }
            };

            this.CartFooterLayout.AddView(this.TotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds the last footer row, the grand total. Its value shows "0" until the first
        /// refresh.
        /// </summary>
        private void GenerateTotalLayout()
        {
            int convertDpToPixelHeight = this.Context.ConvertDpToPixel(32);
            int convertDpToPixelMargin = this.Context.ConvertDpToPixel(16);

            this.TotalTextLayout = new LinearLayout(this.Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, convertDpToPixelHeight)
                {
                    LeftMargin = convertDpToPixelMargin,
                    RightMargin = convertDpToPixelMargin
                }
            };
            this.TotalTextLayout.SetVerticalGravity(GravityFlags.Center);

            this.TotalTextLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (this.ViewModel != null)
                this.TotalTextLabel.Text = this.ViewModel.Resources.GetString("Total");
            
            this.TotalValueLabel = new TextView(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            this.TotalValueLabel.SetTextColor(global::Android.Graphics.Color.Black);
            this.TotalValueLabel.Text = "0";

            this.TotalTextLayout.AddView(this.TotalTextLabel);
            this.TotalTextLayout.AddView(this.TotalValueLabel);

            this.CartFooterLayout.AddView(this.TotalTextLayout);
        }

        /// <summary>
        /// Handles an "additional_charge" property whose AdditionalCharge object is null. It routes
        /// on the property's own AdditionalChargePosition string instead, and it always adds a new
        /// row without first looking one up. A position other than "order", "subtotal" or "final"
        /// adds nothing. Registration still happens inside the Generate method when the property
        /// has an id.
        /// </summary>
        private void HandleAdditionalChargeWithEmptyGuidBinding(OrderProperty property)
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            TextView titleLabel = null;
            TextView valueLabel = null;

            if (property.Type == "admin_fee")
            {
                this.GenerateIndividualOrderAdditionalChargeLayout(property);
            }
            else if (property.AdditionalChargePosition == "order")
            {
                this.GenerateIndividualOrderAdditionalChargeLayout(property);
            }
            else if (property.AdditionalChargePosition == "subtotal")
            {
                this.GenerateIndividualSubtotalAdditionalChargeLayout(property);
            }
            else if (property.AdditionalChargePosition == "final")
            {
                this.GenerateIndividualTotalAdditionalChargeLayout(property);
            }

            if (titleLabel != null)
                titleLabel.Text = property.Name;
            if (valueLabel != null)
                valueLabel.Text = currencyFormatConverter.Convert(property.Amount, false, false);
        }

        /// <summary>
        /// Places one charge in the footer. An "admin_fee" always adds a new row in the order
        /// section. Any other property is routed by AdditionalCharge.Position, which must be
        /// non-null; RefreshBinding checks this. For an id not yet in that section's dictionary, a
        /// row is created; for a known id, the stored labels are rewritten. A property with no
        /// AdditionalChargeId adds nothing on these branches. Example: charge G at "subtotal"
        /// appearing twice in one pass creates a row on the first occurrence, and the second
        /// overwrites that row's caption and amount.
        /// </summary>
        private void HandleAdditionalChargeBinding(OrderProperty property)
        {
            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            TextView titleLabel = null;
            TextView valueLabel = null;

            if (property.Type == "admin_fee")
            {
                this.GenerateIndividualOrderAdditionalChargeLayout(property);
            }
            else if (property.AdditionalCharge.Position == "order")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!this.IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                       this.GenerateIndividualOrderAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = this.IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = this.IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }
            else if (property.AdditionalCharge.Position == "subtotal")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!this.IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        this.GenerateIndividualSubtotalAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = this.IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = this.IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }
            else if (property.AdditionalCharge.Position == "final")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!this.IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        this.GenerateIndividualTotalAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = this.IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = this.IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }

            // Only the reuse path assigns these labels; new rows already got their text inside the
            // Generate method.
            if (titleLabel != null)
                titleLabel.Text = property.Name;
            if (valueLabel != null)
                valueLabel.Text = currencyFormatConverter.Convert(property.Amount, false, false);
        }

        /// <summary>
        /// Copies order values into the footer labels and adds charge rows. It returns early until
        /// the base class reports the view as created, and it does nothing unless the view model,
        /// its OrderViewModel and the Order are all present. It adds rows without removing old
        /// ones, so callers run ClearAdditionalCharge first.
        /// </summary>
        private void RefreshBinding()
        {
            if (!this.IsCreated) return;

            CurrencyFormatConverter currencyFormatConverter = new CurrencyFormatConverter();
            DiscountAmountConverter discountAmountConverter = new DiscountAmountConverter();

            if (this.ViewModel != null && this.ViewModel.OrderViewModel != null && this.ViewModel.OrderViewModel.Order != null)
            {
                // Reads TaxInclusive through the container-resolved OrderViewModel and hides the
                // tax row for tax-inclusive orders.
                if (this.OrderViewModel.Order.TaxInclusive)
                    this.TaxFrameLayout.Visibility = ViewStates.Gone;
                else
                    this.TaxFrameLayout.Visibility = ViewStates.Visible;

                if (this.DiscountTextLabel != null)
                    this.DiscountTextLabel.Text = this.ViewModel.OrderViewModel.DiscountText;

                // Discount and promotion use DiscountAmountConverter; subtotal, total, tax and
                // rounding use CurrencyFormatConverter.
                if (this.DiscountValueLabel != null)
                    this.DiscountValueLabel.Text = discountAmountConverter.Convert(this.ViewModel.OrderViewModel.Order.TotalDiscountAmount, false);

                if (this.SubtotalValueLabel != null)
                    this.SubtotalValueLabel.Text = currencyFormatConverter.Convert(this.ViewModel.OrderViewModel.Order.SubTotal, false, false);

                if (this.TotalValueLabel != null)
                    this.TotalValueLabel.Text = currencyFormatConverter.Convert(this.ViewModel.OrderViewModel.Order.TotalAmount, false, false);

                if (this.TaxTextLabel != null)
                    this.TaxTextLabel.Text = this.ViewModel.OrderViewModel.TaxText;

                if (this.TaxValueLabel != null)
                    this.TaxValueLabel.Text = currencyFormatConverter.Convert(this.ViewModel.OrderViewModel.Order.TotalTaxAmount, false, false);

                if (this.PromotionTextLayout != null)
                    this.PromotionTextLayout.Visibility = this.OrderViewModel.PromotionLabelVisible ? ViewStates.Visible : ViewStates.Gone;

                if (this.PromotionTextLabel != null)
                    this.PromotionTextLabel.Text = this.ViewModel.OrderViewModel.PromotionText;

                if (this.PromotionValueLabel != null)
                    this.PromotionValueLabel.Text = discountAmountConverter.Convert(this.ViewModel.OrderViewModel.Order.PromotionAmount, false);

                if (this.RoundingTextLayout != null)
                    this.RoundingTextLayout.Visibility = this.OrderViewModel.RoundingVisible ? ViewStates.Visible : ViewStates.Gone;

                if (this.RoundingValueLabel != null)
                    this.RoundingValueLabel.Text = currencyFormatConverter.Convert(this.ViewModel.OrderViewModel.RoundingValue, false, false);

                // Only the order-charge container has a visibility flag. The subtotal and final
                // containers stay visible, and when they have no rows their wrap_content height
                // collapses to zero.
                if (this.OrderAdditionalChargeTextLayout != null)
                    this.OrderAdditionalChargeTextLayout.Visibility = this.OrderViewModel.OrderAdditionalChargeLayoutVisible ? ViewStates.Visible : ViewStates.Gone;


                // Dispatches each order property by Type. An "additional_charge" with an
                // AdditionalCharge object goes to HandleAdditionalChargeBinding; one without it
                // goes to the position-string variant. Each "admin_fee" goes to the admin branch,
                // which adds a row in the order section. Other types are ignored. Example: [charge
                // A at "subtotal" with its object, admin fee F] puts A in the subtotal container
                // and F in the order container.
                foreach (OrderProperty property in this.ViewModel.OrderViewModel.Order.Properties)
                {
                    
                    if (property.Type == "additional_charge" && property.AdditionalCharge != null)
                    {
                        this.HandleAdditionalChargeBinding(property);
                    }
                    else if (property.Type == "additional_charge" && property.AdditionalCharge == null)
                    {
                        this.HandleAdditionalChargeWithEmptyGuidBinding(property);
                    }

                    if (property.Type == "admin_fee")
                    {
                        this.HandleAdditionalChargeBinding(property);
                    }
                }                
            }
        }


        /// <summary>
        /// When the fragment resumes while the order is still in edit mode, it leaves edit mode,
        /// rolls back the edit changes and reloads this view model. The flag is cleared first, so
        /// later resumes skip the rollback.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            if (OrderViewModel.IsInEditOrderMode)
            {
                OrderViewModel.IsInEditOrderMode = false;
                OrderViewModel.RejectEditModeChanges();
                this.ViewModel.Refresh();
            }
        }

        /// <summary>
        /// Removes the handler that Initialize attached to the container-held view model. Without
        /// this, that long-lived object would keep the fragment reachable and keep calling into its
        /// views after disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.OrderViewModel != null)
            {
                this.OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// One-time setup. The dictionaries must exist before any refresh calls the Generate
        /// methods, which use them without null checks.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            
            IndividualOrderAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualTotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();

            this.Appearance.Padding = new Thickness(0, 0, 0, 0);

            // Devices that are not phones get their own toolbar for this fragment.
            if (!this.IsPhone)
                this.UseIndependentToolbar = true;

            // Maps three template keys to row layouts; the lambda picks a key for each item.
            // Example: an OrderDetail item whose detail has no Modifier gets "OrderDetailCell", an
            // OrderDetail item with a Modifier gets "ModifierCell", and any other item, including
            // one that is not an OrderDetailItem, gets "TransactionCell".
            this.CellTemplateSelector = new ViewTemplateSelector(new Dictionary<string, int>() { { "OrderDetailCell", Resource.Layout.order_detail_item_layout }, { "ModifierCell", Resource.Layout.modifier_order_detail_item_layout }, { "TransactionCell", Resource.Layout.order_detail_transaction_item_layout } }, (indexPath, item) => 
            {
                OrderDetailItem orderDetailItem = item as OrderDetailItem;

                if (orderDetailItem != null && orderDetailItem.Type == "OrderDetail" && orderDetailItem.OrderDetail.Modifier == null)
                {
                    return "OrderDetailCell";
                }
                else if (orderDetailItem != null && orderDetailItem.Type == "OrderDetail")
                {
                    return "ModifierCell";
                }
                else
                {
                    return "TransactionCell";
                }
            });

            // Captions for the menu items come from the localization service rather than the view
            // model's Resources.
            IObservableResource resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            // The note item is kept in a property so that UpdateNoteText can retitle it later; the
            // other items are not kept. ShowAsAction.Never places all of these items in the
            // overflow menu.
            this.noteItem = new BarItem("AddOrEditNoteButton", resource.GetString("AddOrEditNote")) { ShowAsAction = global::Android.Views.ShowAsAction.Never };
            this.AddBarItem(this.noteItem);
            this.AddBarItem(new BarItem("ReceiptButton", resource.GetString("PrintReceipt")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            this.AddBarItem(new BarItem("RefundButton", resource.GetString("Refund")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            this.AddBarItem(new BarItem("FulfillButton", resource.GetString("Fulfill")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            this.AddBarItem(new BarItem("PrintNotFulfillButton", resource.GetString("PrintNotFulfilled")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            this.AddBarItem(new BarItem("EditOrderButton", resource.GetString("EditOrder")) { ShowAsAction = global::Android.Views.ShowAsAction.Never });

            // Sets the note title now if an order is already available. Otherwise the item keeps
            // the "AddOrEditNote" caption until a "RefreshNote" notification arrives.
            this.UpdateNoteText();

            // Two extra menu items are added only when their flags are set on the resolved
            // AppEcosystemListing.
            AppEcosystemListing appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();

            if (appEcosystemListing.TadaEnable)
            {
                this.AddBarItem(new BarItem("ShowTadaButton", "Show TADA Points") { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            }

            if (appEcosystemListing.NfcGiftCardEnable)
            {
                this.AddBarItem(new BarItem("ProcessTopUpButton", "Process Top Up") { ShowAsAction = global::Android.Views.ShowAsAction.Never });
            }

            // Subscribes to "ReloadData" and "RefreshNote" notifications; Dispose removes this
            // handler.
            this.OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
            this.InteractionMode = ListViewInteraction.MultipleSelection;
        }

        /// <summary>
        /// The note menu item kept by Initialize; UpdateNoteText changes only its title.
        /// </summary>
        private BarItem noteItem { get; set; }

        /// <summary>
        /// After the base view exists, it finds the footer host and builds the footer, so that the
        /// label properties are set before any refresh. The content is made Invisible, which keeps
        /// its layout space, until data has loaded; "RefreshBinding" shows it again.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            
            this.CartFooterLayout = this.View.FindViewById<LinearLayout>(Resource.Id.SubtotalAndTaxLayout);
            
            this.GenerateFooterItem();
            
            this.ContentLayout = this.View.FindViewById<ViewGroup>(Resource.Id.ContentLayout);
            if (this.ContentLayout != null && !this.ViewModel.IsDataLoaded)
                this.ContentLayout.Visibility = ViewStates.Invisible;
        }

        /// <summary>
        /// Picks "AddNote" when the order has no notes and "EditNote" otherwise. It then
        /// invalidates the options menu so that the changed title is drawn.
        /// </summary>
        public void UpdateNoteText()
        {
            if (this.ViewModel != null && this.ViewModel.OrderViewModel.Order != null)
            {
                string noteText = string.IsNullOrEmpty(this.ViewModel.OrderViewModel.Order.Notes) ?  this.ViewModel.Resources.GetString("AddNote") : this.ViewModel.Resources.GetString("EditNote");

                if (this.noteItem != null)
                {
                    this.noteItem.Title = noteText;
                    this.Activity.InvalidateOptionsMenu();
                }
            }
        }

        /// <summary>
        /// Treats property names as signals. "RefreshBinding" clears the charge rows, refills every
        /// label and then reveals the content. Clearing first keeps admin fees and charges without
        /// an id from being added again on each refresh. "GenerateLayout" rebuilds the footer,
        /// which resets the values to "0" until the next refresh.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            if (e.PropertyName == "RefreshBinding")
            {
                this.ClearAdditionalCharge();
                this.RefreshBinding();
                if (this.ContentLayout != null)
                    this.ContentLayout.Visibility = ViewStates.Visible;
            }
            else if (e.PropertyName == "GenerateLayout")
            {
                this.GenerateFooterItem();
            }
        }

        /// <summary>
        /// Handles signals from the container-held order view model. "ReloadData" removes the
        /// current charge rows and their dictionary entries ahead of new data, and "RefreshNote"
        /// retitles the note menu item.
        /// </summary>
        void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "ReloadData")
            {
                this.ClearAdditionalCharge();
            }
            else if (e.PropertyName == "RefreshNote")
            {
                this.UpdateNoteText();
            }
        }


    }
}
