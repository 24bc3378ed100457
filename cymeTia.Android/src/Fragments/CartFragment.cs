/*
 * Shows the cart as a recycler list of order lines, with a footer of totals under it that is built
 * in code rather than from layout files. OnViewCreated creates the three additional-charge id
 * maps, finds cart_footer_layout and calls GenerateFooterItem, which fills that container with
 * rows in a fixed order. RefreshBinding then writes discount, subtotal, tax, promotion and
 * rounding values into those rows, and adds or updates one tappable row per additional charge.
 * Most refreshes arrive as string-named PropertyChanged signals from the OrderViewModel resolved
 * from the container, while the bound view model's "GenerateLayout" signal rebuilds the footer.
 * Footer taps call the order view model's commands, and Dispose detaches every handler the
 * fragment attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using cyleTec.Converters;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.ViewModels;
using Intersoft.AppFramework;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Android.v7.ComponentModels;
using cyleTec.Services;
using cyleTec.DomainModels.Models;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using static Android.Support.V7.Widget.RecyclerView;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// A recycler-list fragment over ExpressCartViewModel. The attribute names
    /// ExpressCartBindingProvider as the binding provider it imports, and the footer rows below are
    /// filled by hand in RefreshBinding rather than through that binding.
    /// </summary>
    [ImportBinding(typeof(ExpressCartBindingProvider))]
    public class CartFragment : RecyclerViewFragment<ExpressCartViewModel>
    {
        /// <summary>
        /// Every constructor ends with InitializePresenter, so the phone presentation options are
        /// set however the fragment is created: directly, from an existing view model, or by the
        /// runtime through the JNI-handle constructor.
        /// </summary>
        public CartFragment()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// The IntPtr and JniHandleOwnership constructor is the Xamarin.Android form used when a
        /// managed peer is built for an existing Java object, so it has to take the same presenter
        /// setup as the others.
        /// </summary>
        public CartFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Passes the given view model to the base fragment before the presenter is configured.
        /// </summary>
        public CartFragment(ExpressCartViewModel viewModel) : base(viewModel)
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Null until IsPhone is first read. After that the device kind is cached for the lifetime
        /// of this instance and the device is not queried again.
        /// </summary>
        private bool? _isPhone;
        /// <summary>
        /// Read from the constructors, Initialize, OnViewCreated and the signal handler. It decides
        /// the presenter style, the toolbar, the Clear bar item, the immediate refresh after view
        /// creation and the drawer and close-cart behaviour.
        /// </summary>
        private bool IsPhone
        {
            get
            {
                if (!this._isPhone.HasValue)
                {
                    // Only DeviceKind.Phone counts as a phone, so every other kind takes the
                    // tablet branches throughout the class.
                    this._isPhone = AndroidUtility.GetDeviceKind() == DeviceKind.Phone;
                }

                return this._isPhone.Value;
            }
        }

        /// <summary>
        /// The base fragment is told not to show an up button in the action bar for the cart.
        /// </summary>
        protected override bool ShowActionBarUpButton
        {
            get { return false; }
        }

        /// <summary>
        /// Set first in Dispose and read by the delayed OnResume callback, which can run after
        /// teardown because it is queued 500 ms ahead.
        /// </summary>
        private bool IsDisposed { get; set; }

        /// <summary>
        /// Created in Initialize with IsListLoader set. OnBindViewHolder uses it for each cell's
        /// fulfillment image, together with the shared settings object below.
        /// </summary>
        private ImageLoader CartImageLoader { get; set; }
        private ImageLoaderSettings CartImageLoaderSettings { get; set; }

        /// <summary>
        /// Resolved from the container on every access, not cached. RefreshBinding reads
        /// TaxInclusive, CommerceAppSettings and the visibility flags from this instance, and the
        /// amounts and texts from ViewModel.OrderViewModel. Initialize subscribes to this
        /// instance's PropertyChanged and Dispose unsubscribes from it.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// The header, item and footer layout ids are 0. List cells come from the
        /// CellTemplateSelector set in Initialize, and the footer is built in code inside the
        /// content layout.
        /// </summary>
        protected override int HeaderLayoutId
        {
            get { return 0; }
        }

        protected override int ItemLayoutId
        {
            get { return 0; }
        }

        protected override int FooterLayoutId
        {
            get { return 0; }
        }

        /// <summary>
        /// cart_layout is the content view. OnViewCreated looks up cart_footer_layout and
        /// cart_cont_submit_layout inside it.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.cart_layout; }
        }

        /// <summary>
        /// Resolved on every access. Initialize reads the outlet id through it and AddLog writes
        /// activity entries through it.
        /// </summary>
        public AppViewModel AppViewModel
        {
            get
            {
                return Container.Current.Resolve<AppViewModel>();
            }
        }

        /// <summary>
        /// The container every Generate... method appends to. It must be found in OnViewCreated
        /// before GenerateFooterItem runs, or no footer is built at all.
        /// </summary>
        public LinearLayout CartFooterLayout { get; set; }

        /// <summary>
        /// These row views are created again on each GenerateFooterItem call and then written by
        /// RefreshBinding. A reference held from an earlier build points to views that were removed
        /// from the footer.
        /// </summary>
        public FrameLayout PromotionFrameLayout { get; set; }
        public LinearLayout PromotionButtonLayout { get; set; }
        /// <summary>
        /// Stays null unless promotions are applied by hand, because GeneratePromotionLayout
        /// creates it only in that case.
        /// </summary>
        public Button PromotionButton { get; set; }
        public FrameLayout DiscountFrameLayout { get; set; }
        public LinearLayout DiscountTextLayout { get; set; }
        public TextView DiscountTextLabel { get; set; }
        public TextView DiscountValueLabel { get; set; }
        public LinearLayout DiscountButtonLayout { get; set; }
        public Button DiscountButton { get; set; }
        public LinearLayout SubtotalTextLayout { get; set; }
        public TextView SubtotalTextLabel { get; set; }
        public TextView SubtotalValueLabel { get; set; }
        public FrameLayout TaxFrameLayout { get; set; }
        public LinearLayout TaxTextLayout { get; set; }
        public TextView TaxTextLabel { get; set; }
        public TextView TaxValueLabel { get; set; }
        public LinearLayout TaxButtonLayout { get; set; }
        public Button TaxButton { get; set; }
        public LinearLayout PromotionTextLayout { get; set; }
        public TextView PromotionTextLabel { get; set; }
        public TextView PromotionValueLabel { get; set; }

        /// <summary>
        /// Container for "order"-position charge rows, created by
        /// GenerateOrderAdditionalChargeLayout. The map beside it goes from AdditionalChargeId to
        /// the row's labels so that a later refresh can update the text in place.
        /// </summary>
        public LinearLayout OrderAdditionalChargeTextLayout { get; set; }
        /// <summary>
        /// Created empty in OnViewCreated. A key present here means a row for that charge already
        /// sits in the order container, and HandleAdditionalChargeBinding uses that to choose
        /// between building a row and rewriting its labels.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Container and id map for "subtotal"-position charges. They follow the same rules as the
        /// order pair above.
        /// </summary>
        public LinearLayout SubtotalAdditionalChargeTextLayout { get; set; }
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Container and id map for "final"-position charges. The rows appear between the tax row
        /// and the rounding row.
        /// </summary>
        public LinearLayout TotalAdditionalChargeTextLayout { get; set; }
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Rounding row views from GenerateRoundingLayout. RefreshBinding toggles
        /// RoundingTextLayout and rewrites only the value label.
        /// </summary>
        public LinearLayout RoundingTextLayout { get; set; }
        public TextView RoundingTextLabel { get; set; }
        public TextView RoundingValueLabel { get; set; }

        /// <summary>
        /// Updates or creates the footer row for one additional-charge property, placed by its
        /// Position: "order", "subtotal" or "final". A property with any other Position is ignored.
        /// AdditionalChargeId must have a value, because .Value is read before any check.
        /// </summary>
        private void HandleAdditionalChargeBinding(OrderProperty property)
        {
            // RefreshBinding already filters on AdditionalCharge, so this guard matters only for
            // other callers.
            if(property.AdditionalCharge == null)
            {
                return;
            }

            // A new converter per call. Updated rows are formatted with the same Convert call the
            // row generators use, so a refreshed value looks like a freshly built one.
            var converter = new CurrencyFormatConverter();

            // Both labels stay null unless an existing row is found. This is how the method tells
            // "already built, update it" apart from "just built" or "unknown position".
            TextView titleLabel = null;
            TextView valueLabel = null;

            // Positions are compared as exact, case-sensitive strings. A charge with Position
            // "Order" or "total" matches none of the branches and gets no row.
            if(property.AdditionalCharge.Position == "order")
            {
                // On first sight of an id the row is generated with its text already filled in, so
                // only an existing row needs its labels updated below.
                if(!this.IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                {
                    GenerateIndividualOrderAdditionalChargeLayout(property);
                }
                else
                {
                    titleLabel = this.IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                    valueLabel = this.IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                }
            }
            else if(property.AdditionalCharge.Position == "subtotal")
            {
                // For example, a subtotal charge with id G and Amount 5 first makes a new row
                // showing 5. If a later refresh brings Amount 7 for the same G, the row is found
                // in the map and its value label is rewritten to the formatted 7.
                if (!this.IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                {
                    GenerateIndividualSubtotalAdditionalChargeLayout(property);
                }
                else
                {
                    titleLabel = this.IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                    valueLabel = this.IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                }
            }
            else if(property.AdditionalCharge.Position == "final")
            {
                if (!this.IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                {
                    GenerateIndividualTotalAdditionalChargeLayout(property);
                }
                else
                {
                    titleLabel = this.IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                    valueLabel = this.IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                }
            }

            // The labels stay null when the row was just generated or the Position matched none of
            // the three groups, so nothing more is written in those cases.
            if(titleLabel != null)
            {
                // The title is rewritten on every refresh, so renaming a charge shows up without
                // rebuilding its row.
                titleLabel.Text = property.Name;
            }

            if(valueLabel != null)
            {
            
                valueLabel.Text = converter.Convert(
                property.Amount,
                false, false);

            }

              
        }

        /// <summary>
        /// Maps each property passed to a row generator to that row's tap button. It is created
        /// lazily in RefreshBinding, read by OrderAdditionalChargeButton_Click to find which charge
        /// was tapped, and walked by Dispose to detach handlers.
        /// </summary>
        private Dictionary<OrderProperty, Button> AdditionalChargeButtonDictionary { get; set; }

        /// <summary>
        /// Pushes current order totals into the footer views built by GenerateFooterItem; it must
        /// run after that method, because every label it writes is assumed non-null.
        /// </summary>
        private void RefreshBinding()
        {

            // Two converters are used: the currency converter for subtotal, tax, rounding and
            // charges, and the discount converter, with a single flag, for discount and promotion
            // amounts.
            var currencyConverter = new CurrencyFormatConverter();
            var discountAmountConverter = new DiscountAmountConverter();
#pragma warning disable CS0252 // Possible unintended reference comparison; left hand side needs cast
            // Nothing is written unless the bound view model and its order view model both exist.
            // Past this check, the resolved OrderViewModel and both Order objects are read without
            // null checks.
            if (this.ViewModel != null && this.ViewModel.OrderViewModel != null)
            {
                // With tax-inclusive pricing the tax is already inside the item prices, so the
                // separate tax row is hidden.
                if (this.OrderViewModel.Order.TaxInclusive)
                {
                    TaxFrameLayout.Visibility = ViewStates.Gone;
                }
                else
                {
                    TaxFrameLayout.Visibility = ViewStates.Visible;
                }

                // The discount caption comes from the view model, replacing the "Discount"
                // resource text set when the row was built.
                DiscountTextLabel.Text = this.ViewModel.OrderViewModel.DiscountText;
                DiscountValueLabel.Text = discountAmountConverter.Convert(this.ViewModel.OrderViewModel.DiscountValue, false);

                // The subtotal and tax values are formatted with the same two false flags used for
                // every other currency value in this class.
                SubtotalValueLabel.Text = currencyConverter.Convert(this.ViewModel.OrderViewModel.SubtotalPrice,
                    false, false);

                TaxTextLabel.Text = this.ViewModel.OrderViewModel.TaxText;
                TaxValueLabel.Text = currencyConverter.Convert(this.ViewModel.OrderViewModel.TaxValue,
                                   false, false);

                // When promotions are applied by hand, the promotion row stays visible as the tap
                // target that opens the promotion editor; otherwise it shows only when the view
                // model says there is a promotion to display.
                if(this.OrderViewModel.CommerceAppSettings.GeneralSettings != null &&  !this.OrderViewModel.CommerceAppSettings.GeneralSettings.ApplyPromotionAutomatically)
                {
                    PromotionFrameLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    PromotionFrameLayout.Visibility = OrderViewModel.PromotionLabelVisible ? ViewStates.Visible : ViewStates.Gone;
                }

                // The promotion text and value are written even while the row is Gone, so they are
                // already current when the row becomes visible.
                PromotionTextLabel.Text = this.ViewModel.OrderViewModel.PromotionText;
                PromotionValueLabel.Text = discountAmountConverter.Convert(this.ViewModel.OrderViewModel.PromotionPrice, false);


                // Visibility comes from the resolved OrderViewModel, while the value comes from
                // ViewModel.OrderViewModel.
                this.RoundingTextLayout.Visibility = OrderViewModel.RoundingVisible ? ViewStates.Visible : ViewStates.Gone;
                RoundingValueLabel.Text = currencyConverter.Convert(this.ViewModel.OrderViewModel.RoundingValue,
                                  false, false);


                // Only the order-position charge container has its visibility switched here. The
                // subtotal and final containers stay visible and look empty when they hold no
                // rows.
                this.OrderAdditionalChargeTextLayout.Visibility = OrderViewModel.OrderAdditionalChargeLayoutVisible ? ViewStates.Visible : ViewStates.Gone;

                // The button map is created lazily here, yet the Generate...AdditionalChargeLayout
                // methods add to it; those methods are reached through
                // HandleAdditionalChargeBinding just below, so this line has to stay ahead of the
                // loop.
                if (AdditionalChargeButtonDictionary == null)
                {
                    AdditionalChargeButtonDictionary = new Dictionary<OrderProperty, Button>();
                }

                // A null Properties list is skipped here, as in the lookup further down.
                if (this.ViewModel.OrderViewModel.Order.Properties != null)
                foreach (var property in this.ViewModel.OrderViewModel.Order.Properties)
                {
                    // For example, an order with one discount-type property and two
                    // additional-charge properties leads to two HandleAdditionalChargeBinding
                    // calls, one per charge, each routed by its own Position.
                    if(property.Type == "additional_charge" && property.AdditionalCharge != null)
                    {
                        HandleAdditionalChargeBinding(property);
                    }
                }

                OrderProperty additionalChargeProperty = null;

                if(this.ViewModel.OrderViewModel.Order.Properties != null)
                {
                    // This lookup matches on Type alone. A property typed additional_charge whose
                    // AdditionalCharge is null therefore counts as present, and it keeps the
                    // clearing below from running even though the loop above gave it no row.
                    additionalChargeProperty = this.ViewModel.OrderViewModel.Order.Properties.FirstOrDefault(
                        o => o.Type == "additional_charge");
                }

                // Once the order carries no additional-charge property at all, any rows left from
                // an earlier order are removed so stale charges are not shown.
                if(additionalChargeProperty == null)
                {
                    // Clearing runs only if at least one of the three maps holds a row, so
                    // refreshes of orders that never had charges do no view work.
                    if((this.IndividualOrderAdditionalLayoutDictionary != null && this.IndividualOrderAdditionalLayoutDictionary.Any())
                       || (this.IndividualSubtotalAdditionalLayoutDictionary != null && this.IndividualSubtotalAdditionalLayoutDictionary.Any())
                       ||(this.IndividualTotalAdditionalLayoutDictionary != null && this.IndividualTotalAdditionalLayoutDictionary.Any()))
                    {
                        ClearAdditionalCharge();
                    }
                }


                // Removing the handler before adding it keeps exactly one subscription per button,
                // since this runs on every refresh and += alone would stack duplicate handlers and
                // fire the editor several times per tap.
                foreach (var button in AdditionalChargeButtonDictionary.Values)
                {
                   button.Click -= OrderAdditionalChargeButton_Click;

                    button.Click+=OrderAdditionalChargeButton_Click;
                }
            }
#pragma warning restore CS0252 // Possible unintended reference comparison; left hand side needs cast

        }

        /// <summary>
        /// Empties the three additional-charge containers and their id maps together, so a later
        /// refresh sees no key and regenerates each row. AdditionalChargeButtonDictionary is not
        /// cleared here, so its old entries and handlers remain.
        /// </summary>
        private void ClearAdditionalCharge()
        {

            // Each container is null-checked because ReloadData can reach this method before
            // GenerateFooterItem has created the containers.
            if(this.OrderAdditionalChargeTextLayout != null)
            {
                this.OrderAdditionalChargeTextLayout.RemoveAllViews();
            }

            if(this.SubtotalAdditionalChargeTextLayout != null)
            {
                this.SubtotalAdditionalChargeTextLayout.RemoveAllViews();
            }

            if(this.TotalAdditionalChargeTextLayout != null)
            {
                this.TotalAdditionalChargeTextLayout.RemoveAllViews();
            }

            // The maps are null until OnViewCreated, so a signal that arrives earlier still passes
            // through without error.
            if(this.IndividualOrderAdditionalLayoutDictionary!=null)
            {
                this.IndividualOrderAdditionalLayoutDictionary.Clear();
            }

            if(this.IndividualSubtotalAdditionalLayoutDictionary!=null)
            {
                this.IndividualSubtotalAdditionalLayoutDictionary.Clear();
            }

            if(this.IndividualTotalAdditionalLayoutDictionary!=null)
            {
                this.IndividualTotalAdditionalLayoutDictionary.Clear();
            }
        }

        /// <summary>
        /// Builds one tappable "order" additional-charge row: a label row and a divider under it,
        /// with a transparent full-size button laid on top inside a FrameLayout to catch taps.
        /// </summary>
        public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
        {
            // Each generated row gets its own converter instance. The formatting matches the
            // in-place update in HandleAdditionalChargeBinding.
            var currencyConverter = new CurrencyFormatConverter();

            // Row height is 32 dp, the same as the discount, tax and subtotal rows, so charge rows
            // line up with the fixed rows.
            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            // The vertical container stacks the label row over its divider. It is the view stored
            // as Container in the item.
            var containerLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            containerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                       ViewGroup.LayoutParams.WrapContent);

            // The horizontal holder is exactly 32 dp tall and centres its two labels vertically.
            var individualHolderLayout = new LinearLayout(this.Activity)
                                { Orientation = Orientation.Horizontal };
            individualHolderLayout.SetVerticalGravity(GravityFlags.Center);
            individualHolderLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);

            // Weight 1 lets the title take all the width left over, which pushes the wrap-content
            // value label to the right edge.
            var titleLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            var valueLabel = new TextView(this.Activity)
            { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            valueLabel.SetTextColor(Color.Black);

            // A null property gets the localized fallback title and a value of "0"; the map insert
            // below is skipped, but the null key still reaches the
            // AdditionalChargeButtonDictionary indexer, which throws for a null key.
            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else if (ViewModel != null)
            {
                // The fallback title is looked up only when the bound view model exists. Otherwise
                // the title TextView keeps no text.
                titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");
            }


            valueLabel.Text = property != null ? currencyConverter.Convert(property.Amount,
                                                                    false, false) : "0";

            // The same variables are reused for the divider: 1 dp high with zero side margins, so
            // it spans the container's full width.
            height = this.Context.ConvertDpToPixel(1);
            margin = this.Context.ConvertDpToPixel(0);

            var dividerLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            // The divider colour is the same opaque light grey used by every divider and separator
            // in this footer.
            dividerLayout.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            individualHolderLayout.AddView(titleLabel);
            individualHolderLayout.AddView(valueLabel);
            containerLayout.AddView(individualHolderLayout);
            containerLayout.AddView(dividerLayout);

            // The frame is 33 dp, 1 dp more than the 32 dp label row, which leaves room for the 1
            // dp divider stacked under it.
            height = Activity.ConvertDpToPixel(33);

            // The frame uses plain ViewGroup layout parameters, and it is added to the order
            // container, which is a vertical LinearLayout.
            var frameLayout = new FrameLayout(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) };

            // The transparent button matches the frame in both dimensions, so the whole row is the
            // tap target and nothing of the button is drawn.
            var button = new Button(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            button.SetBackgroundColor(Color.Transparent);

            // A crimson title marks the row as tappable, as on the discount and tax rows and on
            // the promotion row when promotions are applied by hand.
            titleLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.crimson));

            frameLayout.AddView(containerLayout);
            // The button is added after the container so it is drawn on top and takes the tap for
            // the whole row.
            frameLayout.AddView(button);



            // The item keeps only the container and the two labels. The button is tracked
            // separately in AdditionalChargeButtonDictionary.
            AdditionalChargeItemLayout item = new AdditionalChargeItemLayout
            {
                Container = containerLayout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            // A property without an AdditionalChargeId still gets a visible row and a mapped
            // button, but it gets no map entry. Each refresh then comes back here for it only if
            // HandleAdditionalChargeBinding is reached, and that method reads .Value first.
            if(property != null)
            {
                if(property.AdditionalChargeId.HasValue)
                {
                    // A duplicate id keeps the first row in the map, but a new view and button are
                    // still added to the container below.
                    if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, item);
                    }
                }
            }

           

            // OrderAdditionalChargeTextLayout must already exist from GenerateFooterItem. The row
            // is appended, so charges appear in the order their properties are met.
            this.OrderAdditionalChargeTextLayout.AddView(frameLayout);

            // Keyed by the property instance, so the click handler can hand that exact property
            // back to ExecuteAdditionalCharge; the same instance again replaces its button.
            AdditionalChargeButtonDictionary[property] = button;
        }

        /// <summary>
        /// Creates the empty container for "order"-position charges with 16 dp side margins; it is
        /// added first, so these rows appear at the top of the footer.
        /// </summary>
        private void GenerateOrderAdditionalChargeLayout()
        {
            // The 16 dp side margins sit on this container, so the rows inside need no margins of
            // their own and line up with the other footer rows.
            var margin = this.Activity.ConvertDpToPixel(16);

            var containerLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            containerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                             ViewGroup.LayoutParams.WrapContent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };

            // The field is replaced with a new container on each footer rebuild. The previous one
            // leaves the screen only through CartFooterLayout.RemoveAllViews in
            // GenerateFooterItem.
            this.OrderAdditionalChargeTextLayout = containerLayout;
            this.CartFooterLayout.AddView(OrderAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Same as the order-charge row, but the divider sits above the label row and the frame is
        /// 32 dp, matching the row height.
        /// </summary>
        public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
        {
            // Apart from where the divider sits and the 32 dp frame height, this follows
            // GenerateIndividualOrderAdditionalChargeLayout step for step.
            var currencyConverter = new CurrencyFormatConverter();

            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            var containerLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            // Here the container uses plain ViewGroup layout parameters, whereas the order and
            // final variants give it LinearLayout parameters.
            containerLayout.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                                          ViewGroup.LayoutParams.WrapContent);

            var individualHolderLayout = new LinearLayout(this.Activity)
                                { Orientation = Orientation.Horizontal };
            individualHolderLayout.SetVerticalGravity(GravityFlags.Center);
            individualHolderLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);

            var titleLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            var valueLabel = new TextView(this.Activity)
            { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            valueLabel.SetTextColor(Color.Black);

            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else if (ViewModel != null)
            {
                titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");
            }


            valueLabel.Text = property != null ? currencyConverter.Convert(property.Amount,
                                                                    false, false) : "0";

            height = this.Activity.ConvertDpToPixel(1);
            margin = this.Activity.ConvertDpToPixel(0);

            var dividerLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            dividerLayout.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            individualHolderLayout.AddView(titleLabel);
            individualHolderLayout.AddView(valueLabel);
            // The divider is added before the label row, so the grey line sits above this charge
            // and sets it apart from the discount row over it.
            containerLayout.AddView(dividerLayout);
            containerLayout.AddView(individualHolderLayout);

            // The frame is 32 dp, equal to the label row, whereas the order variant allows 33 dp
            // for the row plus its divider.
            height = Activity.ConvertDpToPixel(32);

            var frameLayout = new FrameLayout(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) };

            var button = new Button(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            button.SetBackgroundColor(Color.Transparent);

            titleLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.crimson));

            frameLayout.AddView(containerLayout);
            frameLayout.AddView(button);



            AdditionalChargeItemLayout item = new AdditionalChargeItemLayout
            {
                Container = containerLayout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    // As in the order variant, a repeated id keeps its first map entry while a
                    // second row is still appended to the container.
                    if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, item);
                    }
                }
            }

            // Requires SubtotalAdditionalChargeTextLayout from
            // GenerateSubtotalAdditionalChargeLayout, which GenerateFooterItem calls before any
            // refresh can reach this.
            this.SubtotalAdditionalChargeTextLayout.AddView(frameLayout);

            // The button is mapped whether or not the property had an id, so the button works even
            // when its row is not in the id map.
            AdditionalChargeButtonDictionary[property] = button;
        }

        /// <summary>
        /// Container for "subtotal"-position charges, placed after the discount row and before the
        /// subtotal separator.
        /// </summary>
        private void GenerateSubtotalAdditionalChargeLayout()
        {
            // GenerateFooterItem calls this right after the discount row, which fixes where
            // subtotal-position charges appear.
            var margin = this.Activity.ConvertDpToPixel(16);

            var containerLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            containerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                             ViewGroup.LayoutParams.WrapContent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };

            // Same as the order container: the field is replaced on each rebuild and the old
            // container goes with RemoveAllViews.
            this.SubtotalAdditionalChargeTextLayout = containerLayout;
            this.CartFooterLayout.AddView(SubtotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Row for a "final"-position charge; same structure as the subtotal variant, with the
        /// divider above the labels.
        /// </summary>
        public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
        {
            // Builds a row for the "final" group. Its layout matches the subtotal variant, with
            // the divider above and a 32 dp frame.
            var currencyConverter = new CurrencyFormatConverter();

            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            var containerLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            containerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                                          ViewGroup.LayoutParams.WrapContent);

            var individualHolderLayout = new LinearLayout(this.Activity)
                                { Orientation = Orientation.Horizontal };
            individualHolderLayout.SetVerticalGravity(GravityFlags.Center);
            individualHolderLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);

            var titleLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            var valueLabel = new TextView(this.Activity)
            { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            valueLabel.SetTextColor(Color.Black);

            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else if (ViewModel != null)
            {
                titleLabel.Text = this.ViewModel.Resources.GetString("AdditionalChargeText");
            }


            valueLabel.Text = property != null ? currencyConverter.Convert(property.Amount,
                                                                    false, false) : "0";

            height = this.Activity.ConvertDpToPixel(1);
            margin = this.Activity.ConvertDpToPixel(0);

            var dividerLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            dividerLayout.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            individualHolderLayout.AddView(titleLabel);
            individualHolderLayout.AddView(valueLabel);
            // The divider goes above the label row, separating this charge from the tax row or
            // from the previous final charge.
            containerLayout.AddView(dividerLayout);
            containerLayout.AddView(individualHolderLayout);

            height = Activity.ConvertDpToPixel(32);

            var frameLayout = new FrameLayout(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) };

            var button = new Button(Activity) { LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            button.SetBackgroundColor(Color.Transparent);

            titleLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.crimson));

            frameLayout.AddView(containerLayout);
            frameLayout.AddView(button);

            AdditionalChargeItemLayout item = new AdditionalChargeItemLayout
            {
                Container = containerLayout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    // A repeated id keeps its first map entry, so a later refresh updates only
                    // that first row's labels.
                    if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, item);
                    }
                }
            }

            // TotalAdditionalChargeTextLayout comes from GenerateTotalAdditionalChargeLayout,
            // which GenerateFooterItem calls after the tax row.
            this.TotalAdditionalChargeTextLayout.AddView(frameLayout);

            // Once mapped, this button gets its click handler from the loop at the end of
            // RefreshBinding, not here.
            AdditionalChargeButtonDictionary[property] = button;
        }

        /// <summary>
        /// Container for "final"-position charges, placed after the tax row and before rounding.
        /// </summary>
        private void GenerateTotalAdditionalChargeLayout()
        {
            // Final-position charges are placed after the tax row and before rounding because
            // GenerateFooterItem calls this method between those two.
            var margin = this.Activity.ConvertDpToPixel(16);

            var containerLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            containerLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                             ViewGroup.LayoutParams.WrapContent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };

            // The reference is replaced on each rebuild, like the other two charge containers.
            this.TotalAdditionalChargeTextLayout = containerLayout;
            this.CartFooterLayout.AddView(TotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Rounding row with its divider on top; RefreshBinding decides whether it is shown.
        /// </summary>
        private void GenerateRoundingLayout()
        {
            // The rounding row keeps its 16 dp margins on the outer vertical layout, so both the
            // divider and the labels are inset.
            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            // RoundingTextLayout wraps its content and is the view RefreshBinding shows or hides,
            // taking the divider with it.
            RoundingTextLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            RoundingTextLayout.SetVerticalGravity(GravityFlags.Center);
            RoundingTextLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                                                   ViewGroup.LayoutParams.WrapContent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };


            var individualHolderLayout = new LinearLayout(this.Activity)
                                { Orientation = Orientation.Horizontal };
            individualHolderLayout.SetVerticalGravity(GravityFlags.Center);
            individualHolderLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height);

            this.RoundingTextLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            if (ViewModel != null)
            {
                // The caption is set once from resources and RefreshBinding never changes it; only
                // the value label is rewritten.
                this.RoundingTextLabel.Text = this.ViewModel.Resources.GetString("Rounding");
            }

            this.RoundingValueLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            this.RoundingValueLabel.SetTextColor(Color.Black);

            // "0" is a placeholder that shows until the next RefreshBinding writes the formatted
            // rounding value.
            this.RoundingValueLabel.Text = "0";

            height = this.Activity.ConvertDpToPixel(1);
            margin = this.Activity.ConvertDpToPixel(0);

            var dividerLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            dividerLayout.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            individualHolderLayout.AddView(RoundingTextLabel);
            individualHolderLayout.AddView(RoundingValueLabel);
            // The divider is added first, so the line separates rounding from the final charges
            // above it.
            RoundingTextLayout.AddView(dividerLayout);
            RoundingTextLayout.AddView(individualHolderLayout);

            // Rounding is the last row appended, so it sits at the bottom of the footer.
            this.CartFooterLayout.AddView(RoundingTextLayout);
        }


        /// <summary>
        /// Promotion row, 33 dp tall: a 32 dp label row (height - 1) plus a 1 dp divider
        /// underneath. The tap layer and the crimson title are added only when promotions are
        /// applied by hand, so PromotionButton can stay null.
        /// </summary>
        private void GeneratePromotionLayout()
        {
            // height is set to the value returned by ConvertDpToPixel(33). It sizes the whole
            // frame and, less one, the label row below.
            var height = this.Activity.ConvertDpToPixel(33);
            var margin = this.Activity.ConvertDpToPixel(16);

            // The frame carries LinearLayout parameters because CartFooterLayout is a
            // LinearLayout.
            PromotionFrameLayout = new FrameLayout(Activity)
                                   { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) };

            // The text layout fills the frame inside 16 dp margins and stacks the label row above
            // its divider.
            PromotionTextLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Vertical };
            PromotionTextLayout.SetVerticalGravity(GravityFlags.Center);
            PromotionTextLayout.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                                                                                   ViewGroup.LayoutParams.MatchParent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };


            var individualHolderLayout = new LinearLayout(this.Activity)
                                { Orientation = Orientation.Horizontal };
            individualHolderLayout.SetVerticalGravity(GravityFlags.Center);
            // The subtraction takes 1 from the already converted value, not from the dp figure, so
            // the row is the converted 33 dp less one unit rather than a separately converted 32
            // dp.
            individualHolderLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height - 1);

            this.PromotionTextLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            if (ViewModel != null)
            {
                // The caption is set from resources only here. RefreshBinding then replaces it
                // with the view model's PromotionText.
                this.PromotionTextLabel.Text = this.ViewModel.Resources.GetString("Promotion");
            }

            this.PromotionValueLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            this.PromotionValueLabel.SetTextColor(Color.Black);

            // A "0" placeholder until RefreshBinding writes the promotion amount through the
            // discount converter.
            this.PromotionValueLabel.Text = "0";

            height = this.Context.ConvertDpToPixel(1);
            margin = this.Context.ConvertDpToPixel(0);

            var dividerLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            dividerLayout.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            individualHolderLayout.AddView(PromotionTextLabel);
            individualHolderLayout.AddView(PromotionValueLabel);
            // The label row is added before the divider, so here the grey line sits under the
            // promotion row, the reverse of rounding and the subtotal and final charges.
            PromotionTextLayout.AddView(individualHolderLayout);
            PromotionTextLayout.AddView(dividerLayout);

            // With automatic promotions, the frame ends up holding only the text layout and takes
            // no taps.
            PromotionFrameLayout.AddView(PromotionTextLayout);


            // Margin was reset to 0 dp above, so this button layer spans the full row width,
            // unlike the discount and tax buttons, which keep 16 dp margins.
            if (this.OrderViewModel.CommerceAppSettings.GeneralSettings != null && !this.OrderViewModel.CommerceAppSettings.GeneralSettings.ApplyPromotionAutomatically)
            {
                PromotionButtonLayout = new LinearLayout(this.Activity)
                { LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = margin, RightMargin = margin } };
                PromotionButton = new Button(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
                PromotionButton.SetBackgroundColor(Color.Transparent);

                PromotionButtonLayout.AddView(PromotionButton);

                PromotionFrameLayout.AddView(PromotionButtonLayout);

                PromotionTextLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.crimson));
            }

            // The promotion row is appended right after the order-position charge container, above
            // the discount row.
            this.CartFooterLayout.AddView(PromotionFrameLayout);
        }


        /// <summary>
        /// Builds a plain 32 dp subtotal row with no tap layer and no divider. The separators on
        /// each side of it come from the two GenerateSeparator calls in GenerateFooterItem.
        /// </summary>
        private void GenerateSubtotalLayout()
        {
            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            SubtotalTextLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Horizontal };
            SubtotalTextLayout.SetVerticalGravity(GravityFlags.Center);
            SubtotalTextLayout.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
            {
                LeftMargin = margin,
                RightMargin = margin
            };

            this.SubtotalTextLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            if (ViewModel != null)
            {
                // The caption comes from resources and RefreshBinding never rewrites it; only
                // SubtotalValueLabel is updated.
                this.SubtotalTextLabel.Text = this.ViewModel.Resources.GetString("Subtotal");
            }

            this.SubtotalValueLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            this.SubtotalValueLabel.SetTextColor(Color.Black);

            // Shows "0" until the first RefreshBinding formats the subtotal.
            this.SubtotalValueLabel.Text = "0";

            SubtotalTextLayout.AddView(SubtotalTextLabel);
            SubtotalTextLayout.AddView(SubtotalValueLabel);

            this.CartFooterLayout.AddView(SubtotalTextLayout);


        }

        /// <summary>
        /// Appends a 1 dp grey line inset 16 dp on each side. GenerateFooterItem calls it twice,
        /// once on each side of the subtotal row.
        /// </summary>
        private void GenerateSeparator()
        {


            var height = this.Activity.ConvertDpToPixel(1);
            var margin = this.Activity.ConvertDpToPixel(16);

            var dividerLayout = new LinearLayout(this.Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin
                }
            };
            dividerLayout.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            this.CartFooterLayout.AddView(dividerLayout);
        }


        /// <summary>
        /// Discount row, always tappable: a transparent button in a FrameLayout is laid over the
        /// labels.
        /// </summary>
        private void GenerateDiscountLayout()
        {
            // The discount row is 32 dp. Its labels and its button layer both sit inside 16 dp
            // margins within a full-width frame.
            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            DiscountFrameLayout = new FrameLayout(Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) };

            DiscountTextLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Horizontal };
            DiscountTextLayout.SetVerticalGravity(GravityFlags.Center);
            DiscountTextLayout.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };

            this.DiscountTextLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            // The crimson caption marks the row as tappable. RefreshBinding later replaces this
            // resource text with DiscountText.
            this.DiscountTextLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.crimson));

            if (ViewModel != null)
            {
                this.DiscountTextLabel.Text = this.ViewModel.Resources.GetString("Discount");
            }

            this.DiscountValueLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            this.DiscountValueLabel.SetTextColor(Color.Black);

            // "0" stays until RefreshBinding writes the discount value through the discount
            // converter.
            this.DiscountValueLabel.Text = "0";


            // The button layer uses the same 16 dp margins as the labels, so the tap area matches
            // the text area and not the whole width.
            DiscountButtonLayout = new LinearLayout(this.Activity) { LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = margin, RightMargin = margin } };
            DiscountButton = new Button(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            DiscountButton.SetBackgroundColor(Color.Transparent);

            DiscountTextLayout.AddView(DiscountTextLabel);
            DiscountTextLayout.AddView(DiscountValueLabel);

            DiscountButtonLayout.AddView(DiscountButton);

            // The text layout goes in first and the button layer second, so the transparent button
            // lies on top and takes each tap on the row.
            DiscountFrameLayout.AddView(DiscountTextLayout);
            DiscountFrameLayout.AddView(DiscountButtonLayout);

            this.CartFooterLayout.AddView(DiscountFrameLayout);
        }

       

        /// <summary>
        /// Tax row, always tappable; RefreshBinding hides it for tax-inclusive orders.
        /// </summary>
        private void GenerateTaxLayout()
        {
            // The tax row is built the same way as the discount row: a 32 dp frame, inset labels
            // and a transparent button layer on top.
            var height = this.Activity.ConvertDpToPixel(32);
            var margin = this.Activity.ConvertDpToPixel(16);

            TaxFrameLayout = new FrameLayout(Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, height) };

            TaxTextLayout = new LinearLayout(this.Activity) { Orientation = Orientation.Horizontal };
            TaxTextLayout.SetVerticalGravity(GravityFlags.Center);
            TaxTextLayout.LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
            {
                LeftMargin = margin,
                RightMargin = margin
            };

            this.TaxTextLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) { Weight = 1 } };
            this.TaxTextLabel.SetTextColor(this.Context.Resources.GetColor(Resource.Color.crimson));

            if (ViewModel != null)
            {
                // The caption is set from resources here and replaced by TaxText on each
                // RefreshBinding.
                this.TaxTextLabel.Text = this.ViewModel.Resources.GetString("Tax");
            }

            this.TaxValueLabel = new TextView(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent) };
            this.TaxValueLabel.SetTextColor(Color.Black);

            this.TaxValueLabel.Text = "0";


            // The button layer shares the 16 dp margins of the labels, as on the discount row.
            TaxButtonLayout = new LinearLayout(this.Activity) { LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) { LeftMargin = margin, RightMargin = margin } };
            TaxButton = new Button(this.Activity) { LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent) };
            TaxButton.SetBackgroundColor(Color.Transparent);

            TaxTextLayout.AddView(TaxTextLabel);
            TaxTextLayout.AddView(TaxValueLabel);

            TaxButtonLayout.AddView(TaxButton);

            TaxFrameLayout.AddView(TaxTextLayout);
            TaxFrameLayout.AddView(TaxButtonLayout);

            // Appended after the second separator, so tax sits under the subtotal and above the
            // final charges.
            this.CartFooterLayout.AddView(TaxFrameLayout);
        }

        /// <summary>
        /// Rebuilds the whole footer from scratch. Handlers are detached from the old buttons
        /// before the views are removed and attached to the new buttons after, so no button keeps a
        /// stale or doubled subscription.
        /// </summary>
        private void GenerateFooterItem()
        {
#pragma warning disable CS0252 // Possible unintended reference comparison; left hand side needs cast
            // Nothing is built until OnViewCreated has found the footer container, so an early
            // "GenerateLayout" signal does nothing.
            if (this.CartFooterLayout != null)
            {
                // The old buttons are unhooked while the fields still point to them. After the
                // Generate calls below, the fields refer to new buttons and the old ones can no
                // longer be reached.
                if (this.DiscountButton != null)
                {
                    this.DiscountButton.Click -= DiscountButton_Click;
                }

                if (this.TaxButton != null)
                {
                    this.TaxButton.Click -= TaxButton_Click;
                }

                if (this.PromotionButton != null)
                {
                    this.PromotionButton.Click -= PromotionButton_Click;
                }

                // The individual id maps are cleared with the old rows, so known rows are
                // regenerated into the new containers on the next refresh.
                ClearAdditionalCharge();
                // This removes every old row, including the three charge containers, whose
                // contents ClearAdditionalCharge has already emptied.
                this.CartFooterLayout.RemoveAllViews();

                // The call order sets the vertical order of the footer: order charges, promotion,
                // discount, subtotal charges, separator, subtotal, separator, tax, final charges,
                // rounding.
                GenerateOrderAdditionalChargeLayout();


                // After a rebuild every value label shows its "0" placeholder and every caption
                // its resource text, until the next RefreshBinding fills them.
                GeneratePromotionLayout();
                GenerateDiscountLayout();
                GenerateSubtotalAdditionalChargeLayout();
                GenerateSeparator();
                GenerateSubtotalLayout();
                GenerateSeparator();
                GenerateTaxLayout();
                GenerateTotalAdditionalChargeLayout();
                GenerateRoundingLayout();

                // PromotionButton exists only when promotions are applied by hand, so it is
                // null-checked; the discount and tax buttons are always created above.
                if (this.PromotionButton != null)
                {
                    this.PromotionButton.Click += PromotionButton_Click;
                }

                // The discount and tax buttons are created on each build, so they are hooked
                // without a null check. Charge buttons are hooked later in RefreshBinding, once
                // their rows are rebuilt.
                this.DiscountButton.Click += DiscountButton_Click;
                this.TaxButton.Click += TaxButton_Click;
            }

#pragma warning restore CS0252 // Possible unintended reference comparison; left hand side needs cast
        }

        /// <summary>
        /// Finds the property whose generated button was tapped and opens its editor; buttons not
        /// in the map are ignored.
        /// </summary>
        private void OrderAdditionalChargeButton_Click(object sender, EventArgs e)
        {
            // Only Button senders are handled; any other sender is ignored.
            Button button = sender as Button;
            if(button != null)
            {
                // ContainsValue and the Where below both scan the whole map, so each tap costs
                // time in proportion to the number of mapped buttons.
                if(this.AdditionalChargeButtonDictionary.ContainsValue(button))
                {
                    // The match is by button reference, and the first matching pair gives the
                    // property to open.
                    var item = this.AdditionalChargeButtonDictionary.Where(o => o.Value == sender as Button).FirstOrDefault();

                    // The property, not just its id, is passed on, so the editor receives the same
                    // object that produced this row.
                    this.ViewModel.OrderViewModel.ExecuteAdditionalCharge(item.Key);
                }
            }

        }

        /// <summary>
        /// The promotion editor is opened with a null argument. The tap carries no row-specific
        /// data because there is only one promotion row.
        /// </summary>
        private void PromotionButton_Click(object sender, EventArgs e)
        {
            this.ViewModel.OrderViewModel.AppliedPromotionList(null);
        }

        /// <summary>
        /// Opens the tax editor with a null argument. The tax row is Gone for tax-inclusive orders
        /// and cannot be tapped then.
        /// </summary>
        private void TaxButton_Click(object sender, EventArgs e)
        {
            this.ViewModel.OrderViewModel.ExecuteTax(null);
        }

        /// <summary>
        /// Opens the discount editor with a null argument; the discount row is always present and
        /// tappable.
        /// </summary>
        private void DiscountButton_Click(object sender, EventArgs e)
        {
            this.ViewModel.OrderViewModel.ExecuteDiscount(null);
        }

        /// <summary>
        /// On phones the cart is shown inline, sliding in from the right at 80 by 70 percent of the
        /// screen, and is dismissed by tapping outside it.
        /// </summary>
        private void InitializePresenter()
        {
            // On tablets the presenter keeps its defaults, and Initialize gives the fragment its
            // own toolbar instead.
            if (this.IsPhone)
            {
                // These options are set once, at construction. Changing them later needs another
                // ConfigurePresenter call.
                this.ConfigurePresenter(o =>
                {
                    o.DismissOnTap = true;
                    o.PreferredContentPercentage = new System.Drawing.Size(80, 70);
                    o.PresentationStyle = ContentPresentationStyle.Inline;
                    o.EdgePresentationPosition = EdgePresentationPosition.Right;
                    o.EnterTransition = TransitionMode.Left;
                    o.ExitTransition = TransitionMode.Right;
                    o.ShowToolbar = true;
                });
            }
        }

        /// <summary>
        /// Options-menu invalidation runs 500 ms after resume on the UI thread. It is skipped once
        /// right after checkout finishes, and that one-shot flag is reset here. The disposed check
        /// stops it from touching a fragment torn down during the delay.
        /// </summary>
        public override void OnResume()
        {
            // The base resume runs first. The 500 ms delay then lets the menu invalidation run
            // after the base has finished resuming.
            base.OnResume();
            // The outer catch swallows any failure to get or call the view service, so resume
            // never fails because of this step.
            try
            {
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() =>
                {
                    try
                    {
                        // The flag is read inside the delayed callback, so it reflects its state
                        // 500 ms after resume, not at the moment of the call.
                        var viewModel = Container.Current.Resolve<AppViewModel>();
                        if (viewModel.IsFromFinishCheckout)
                        {
                            viewModel.IsFromFinishCheckout = false;
                        }
                        else
                        {
                            // Both the activity and the disposed flag are checked, because the
                            // fragment may be detached or disposed while the callback waits.
                            if (this.Activity != null && !this.IsDisposed)
                                this.Activity.InvalidateOptionsMenu();
                        }
                    }
                    catch { }
                }, 500);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tablets get their own toolbar and a Clear bar item; phones get neither.
        /// </summary>
        protected override void Initialize()
        {
            // The base initialization runs first, so the settings below override whatever it set.
            base.Initialize();

            // Grouping is off and the list starts in edit interaction mode, which lets rows show
            // the check view used in OnBindViewHolder.
            this.EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.Edit;
            // Zero padding lets the cells run to the fragment edges.
            this.Appearance.Padding = new Thickness(0, 0, 0, 0);

            // Only tablets get an independent toolbar; phones rely on the presenter's toolbar set
            // in InitializePresenter.
            if (!this.IsPhone)
            {
                this.UseIndependentToolbar = true;
            }

            // The colour filter is turned off so the check icon keeps its own colours when a row
            // is selected.
            this.SelectorSettings.EnableColorFilter = false;
            this.SelectorSettings.IconId = Resource.Drawable.order_edit_check_view;

            // This subscription is the only way the footer refreshes and the scroll, drawer and
            // close signals arrive. Dispose removes it from the instance it resolves then.
            this.OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;

			// Captions for the edit actions and bar items come from the localization service.
			var resourceService = ServiceProvider.GetService<ILocalizationService>();
			var resource = resourceService.GetResource();

			// One image loader and one settings object are shared by all cells, and both are used
			// in OnBindViewHolder.
			this.CartImageLoader = new ImageLoader { IsListLoader = true };
			this.CartImageLoaderSettings = new ImageLoaderSettings();

            // The ecosystem listing controls two things here: whether customer actions appear and
            // whether the gift-card menu appears.
            var appEcosystemListing = Container.Current.Resolve<AppEcosystemListing>();

            // Selection and a custom contextual view are enabled together, so selected rows get
            // the contextual toolbar configured below.
            this.EditingOptions = (EditingOptions.CustomContextualView | EditingOptions.EnableSelection); 
            // Edit actions are added only when the list is empty, so re-initialisation does not
            // duplicate them.
            if (this.EditActions.Count == 0)
            {
                // The edit actions are added in a fixed order with fixed colours. Fire and Refire
                // share the same orange.
                this.EditActions.Add(new EditAction(resource.GetString("Done"), Color.Argb(255, 0, 255, 0)));
                this.EditActions.Add(new EditAction(resource.GetString("Later"), Color.Argb(255, 2, 216, 234)));
                this.EditActions.Add(new EditAction(resource.GetString("Fire"), Color.Argb(255, 255, 153, 0)));
				this.EditActions.Add(new EditAction(resource.GetString("Refire"), Color.Argb(255, 255, 153, 0)));
				this.EditActions.Add(new EditAction(resource.GetString("Split"), Color.Argb(255, 255, 186, 36)));
                this.EditActions.Add(new EditAction(resource.GetString("Undo"), Color.Argb(255, 66, 165, 145)));
                this.EditActions.Add(new EditAction(resource.GetString("Void"), true));
            }

            if (!this.IsPhone)
            {
                // Tablets get a Clear command on the bar. Phones do not, although they get every
                // overflow item below.
                this.AddBarItem(new BarItem("ClearButton", CommandItemType.Clear));
            }

            // ShowAsAction.Never puts these items in the overflow menu rather than on the bar.
            this.AddBarItem(new BarItem("AddNoteButton", resource.GetString("AddNote")) { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("EditNoteButton", resource.GetString("EditNote")) { ShowAsAction = ShowAsAction.Never });

            // Customer actions are hidden when allowance is enabled in the ecosystem listing.
            if(!appEcosystemListing.AllowanceEnable)
            {
                this.AddBarItem(new BarItem("AddCustomerButton", resource.GetString("AddCustomer")) { ShowAsAction = ShowAsAction.Never });
                this.AddBarItem(new BarItem("ChangeCustomerButton", resource.GetString("ChangeCustomer")) { ShowAsAction = ShowAsAction.Never });
                this.AddBarItem(new BarItem("RemoveCustomerButton", resource.GetString("RemoveCustomer")) { ShowAsAction = ShowAsAction.Never });
            }

            this.AddBarItem(new BarItem("SaveCartButton", resource.GetString("SaveCart")) { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("RetreiveCartButton", resource.GetString("RetrieveCart")) { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("DeleteSavedCartButton", resource.GetString("DeleteCart")) { ShowAsAction = ShowAsAction.Never });
            this.AddBarItem(new BarItem("PromotionButton", resource.GetString("Promotion")) { ShowAsAction = ShowAsAction.Never });

            // False by default, so any path through the try block that does not set it leaves the
            // gift-card item off.
            bool canManageNFC = false;

            // The gift-card menu appears only when the nfc_giftcard app lists the current outlet.
            // Any failure, such as an OutletId that is not a valid Guid, leaves the menu hidden.
            try
            {
                var nfcData= appEcosystemListing.GetApp("nfc_giftcard");

                // The type test keeps the cast below from yielding null when the app data holds
                // some other model.
                if (nfcData != null && nfcData.AppDataPropertiesModel is NfcStoreAppModel)
                {
                    var nfcModel = nfcData.AppDataPropertiesModel as NfcStoreAppModel;

                    if (nfcModel.Outlets != null && nfcModel.Outlets.Any())
                    {
                        // Guid.Parse throws on a null or malformed OutletId. The empty catch turns
                        // that into "no gift-card menu".
                        if (nfcModel.Outlets.Contains(Guid.Parse(this.AppViewModel.CommerceAppSettings.OutletId)))
                        {
                            canManageNFC = true;
                        }
                    }
                }
            }
            catch { }

            if (canManageNFC)
            {
                // This title is a fixed string rather than a localized resource, so it reads the
                // same in every locale.
                this.AddBarItem(new BarItem("ManageCardButton", "Manage Cards") { ShowAsAction = ShowAsAction.Never });
            }

            // The contextual toolbar is adjusted only when the base provides list-style settings;
            // otherwise it keeps its defaults.
            var listContextualToolbarSettings = this.ContextualToolbarSettings as ListContextualToolbarSettings;
            if (listContextualToolbarSettings != null)
            {
                // Dim mode and check-all are enabled, together with an Exit bar item that leaves
                // selection mode.
                listContextualToolbarSettings.Mode = ContextualMode.Dim;
                listContextualToolbarSettings.CheckAllEnabled = true;

                listContextualToolbarSettings.BarItems.Add(new BarItem("CancelButton", CommandItemType.Exit));

                listContextualToolbarSettings.CheckAllMargin = 4;
            }

            // Items with no Modifier use the order-detail cell; everything else, including any
            // non-OrderDetail item, uses the modifier cell.
            this.CellTemplateSelector = new ViewTemplateSelector(new Dictionary<string, int>
            {
                { "OrderDetailCell", Resource.Layout.order_detail_cell },
                { "ModifierCell", Resource.Layout.order_modifier_cell }
            }, (indexPath, item) =>
            {
                // A null item fails the cast and falls through to ModifierCell as well.
                var orderDetail = item as OrderDetail;
                if (orderDetail != null && orderDetail.Modifier == null)
                {
                    return "OrderDetailCell";
                }

                return "ModifierCell";
            });
        }


        /// <summary>
        /// Reacts to string-named signals raised by the resolved OrderViewModel rather than to real
        /// property changes; the names must match exactly what the view model raises, or the signal
        /// is silently ignored.
        /// </summary>
        void OrderViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Each branch handles one exact signal name. Names that match no branch are ignored.
            if (e.PropertyName == "ScrollToFocused")
            {
                try
                {
                    // Each step is null-checked. The surrounding catch also covers a list change
                    // during IndexOf.
                    if (this.OrderViewModel != null && this.OrderViewModel.Items != null && this.OrderViewModel.FocusedCart != null)
                    {
                        // IndexOf gives -1 when the focused cart is not in Items, and that case is
                        // skipped below.
                        var index = this.OrderViewModel.Items.IndexOf(this.OrderViewModel.FocusedCart);

                        if (index >= 0)
                        {
                            // Scrolling is smooth and does nothing if the recycler view does not
                            // exist yet.
                            ScrollToIndex(index);
                        }
                    }
                }
                catch (Exception)
                {

                }

            }
            else if (e.PropertyName == "ScrollToBottom")
            {
                ScrollToBottom();
            }
            else if(e.PropertyName == "RefreshBinding")
            {
                // RefreshBinding touches footer views that exist only after OnViewCreated has run
                // GenerateFooterItem; any exception, such as one raised before the view exists, is
                // swallowed here.
                try
                {
                    // The refresh reads from both order view models, and any failure inside it is
                    // swallowed, leaving the footer as it was.
                    this.RefreshBinding();
                }
                catch { }
            }
            else if(e.PropertyName == "ReloadData")
            {
                // ReloadData only clears the generated additional-charge rows and their lookup
                // maps; the rows are rebuilt on the next RefreshBinding, which finds missing keys
                // and generates them again.
                ClearAdditionalCharge();

            }
            else if (e.PropertyName == "OpenRightDrawer")
            {
                // Phones have no right drawer path; on tablets the activity must implement
                // IDrawerActivity or the signal is ignored.
                if (!this.IsPhone)
                {
                    var drawerActivity = Activity as IDrawerActivity;

                    if (drawerActivity != null)
                    {
                        // Setting the drawer to None first when it is already Right forces a real
                        // state change, so assigning Right again reopens or refreshes the right
                        // drawer instead of being a no-op.
                        if (drawerActivity.DrawerState == DrawerState.Right)
                        {
                            drawerActivity.DrawerState = DrawerState.None;
                        }

                        drawerActivity.DrawerState = DrawerState.Right;
                    }
                }
            }
            else if(e.PropertyName == "ClosePhoneCart")
            {
                if(this.IsPhone && this.Activity != null)
                {
                    // Finishing the activity closes the inline phone cart. On tablets this signal
                    // does nothing.
                    this.Activity.Finish();
                }
            }

        }

        /// <summary>
        /// Unhooks every handler this fragment attached, including the handler on the long-lived
        /// resolved OrderViewModel, before the base dispose. IsDisposed is set first so the delayed
        /// OnResume callback sees it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Set before anything else, so a delayed OnResume callback that runs during or after
            // teardown skips the menu invalidation.
            this.IsDisposed = true;

            // The order view model is resolved again here. The handler comes off the instance the
            // container returns at this point.
            this.OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;

            if (DiscountButton != null)
            {
                this.DiscountButton.Click -= DiscountButton_Click;
            }

            if (TaxButton != null)
            {
                this.TaxButton.Click -= TaxButton_Click;
            }

            if (PromotionButton != null)
            {
                this.PromotionButton.Click -= PromotionButton_Click;
            }

            // The submit handler is detached only when the button was found in OnViewCreated.
            if (this.SubmitButton!= null)
            {
                this.SubmitButton.Click -= SubmitButton_Click;
            }

            // Every charge button ever mapped is unhooked, including ones from rows already
            // cleared. Removing a handler that is not attached is harmless.
            if(AdditionalChargeButtonDictionary != null)
            {
                foreach (var button in AdditionalChargeButtonDictionary.Values)
                {
                    button.Click -= OrderAdditionalChargeButton_Click;
                }
            }

            // The base dispose runs last, after all managed event links have been cut.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Looked up in OnViewCreated. It stays null if the content layout has no
        /// cart_cont_submit_layout view of a compatible type.
        /// </summary>
        public Button SubmitButton { get; set; }



        /// <summary>
        /// The id maps must exist before GenerateFooterItem and RefreshBinding, which index them
        /// directly.
        /// </summary>
        protected override void OnViewCreated()
        {
            // The base view setup runs first, so View is available for the lookups below.
            base.OnViewCreated();

            this.IndividualOrderAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            this.IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            this.IndividualTotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();

            // The footer container must exist in cart_layout. If it is missing, GenerateFooterItem
            // builds nothing, and a later RefreshBinding finds its labels null and fails inside
            // the caller's catch.
            this.CartFooterLayout = View.FindViewById<LinearLayout>(Resource.Id.cart_footer_layout);
            // The footer is built before any binding, so every label RefreshBinding writes exists
            // from here on.
            GenerateFooterItem();

            // On phones the totals are bound right away; otherwise they are filled when the view
            // model raises RefreshBinding.
            if (this.IsPhone)
            {
                this.RefreshBinding();
            }

            // The view found by id is used as a Button, and its click runs SubmitCommand.
            this.SubmitButton = this.View.FindViewById<Button>(Resource.Id.cart_cont_submit_layout);

            if (this.SubmitButton != null)
            {
                this.SubmitButton.Click += SubmitButton_Click;
            }
        }

        private void SubmitButton_Click(object sender, EventArgs e)
        {
            // Submit runs only when the resolved order view model exposes a command, and the
            // command is executed with a null parameter.
            if (this.OrderViewModel != null && this.OrderViewModel.SubmitCommand != null)
            {
                this.OrderViewModel.SubmitCommand.Execute(null);
            }
        }

        /// <summary>
        /// Handles signals from the bound view model, separate from the resolved OrderViewModel
        /// signals handled above.
        /// </summary>
        protected override void OnViewModelPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            // "Exit" finishes the activity on any device, unlike "ClosePhoneCart", which only acts
            // on phones.
            if (e.PropertyName == "Exit")
            {
                this.Activity.Finish();
            }
            else if (e.PropertyName == "GenerateLayout")
            {
                // A rebuild resets the footer to placeholders and clears the charge rows. Values
                // come back only with the next RefreshBinding.
                GenerateFooterItem();
            }
        }

        private void ScrollToIndex(int index)
        {
            // RecyclerView is null until the base has created it, so early scroll signals are
            // dropped.
            if (RecyclerView != null)
            {
                RecyclerView.SmoothScrollToPosition(index);
            }
        }

        private void ScrollToBottom()
        {
            // An empty list is skipped, because position Count - 1 would be -1.
            if (RecyclerView != null && this.OrderViewModel.Items != null && this.OrderViewModel.Items.Count > 0)
            {
                // For example, with 5 items the list scrolls smoothly to position 4, the last row.
                RecyclerView.SmoothScrollToPosition(this.OrderViewModel.Items.Count - 1);
            }
        }

        /// <summary>
        /// Collects the optional views of a new cell under string keys. The two cell templates can
        /// hold different sets of views, and a view that is missing gets no key.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);

            // Each lookup is cast with as, so a view of an unexpected type is treated as missing
            // rather than throwing.
            var image = viewHolder.ItemView.FindViewById(Resource.Id.cart_cell_image) as ImageView;
            var checkView = viewHolder.ItemView.FindViewById(Resource.Id.order_selection_view) as ImageView;
            var individualPriceTextView = viewHolder.ItemView.FindViewById(Resource.Id.product_cell_text_2) as TextView;

            var outOfStockLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_out_of_stock_layout) as ViewGroup;
            var detailLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_details_layout) as ViewGroup;
            var variantLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_variant_layout) as ViewGroup;
            var combosetLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_comboset_layout) as ViewGroup;

            var detailsTextView = viewHolder.ItemView.FindViewById(Resource.Id.cart_details_textview) as TextView;
            var variantTextView = viewHolder.ItemView.FindViewById(Resource.Id.cart_variant_textview) as TextView;
            var combosetTextView = viewHolder.ItemView.FindViewById(Resource.Id.cart_comboset_textview) as TextView;
            var numberLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_order_number_label) as TextView;
            var modifierTitleLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_modifier_title_label) as TextView;

            var totalPriceLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_total_price_label) as TextView;
            var promotionLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_promotion_layout) as ViewGroup;

            var takeAwayLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_take_away_layout) as ViewGroup;
            var priceBeforeLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_price_before_label) as TextView;
            var promotionLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_promotion_label) as TextView;
            var productNameLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_cell_header) as TextView;
            var noteLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_cell_normal_note_layout) as ViewGroup;
            var noteLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_cell_normal_note_textview) as TextView;

            var serverLayout = viewHolder.ItemView.FindViewById(Resource.Id.cart_server_layout) as ViewGroup;
            var serverLabel = viewHolder.ItemView.FindViewById(Resource.Id.cart_server_label) as TextView;


            // Only views actually found are registered, and OnBindViewHolder checks each key
            // before use, so either cell template binds without errors.
            if (image != null)
            {
                viewHolder.Views.Add("image", image);
            }

            if (checkView != null)
            {
                viewHolder.Views.Add("check_view", checkView);
            }

            if (individualPriceTextView != null)
            {
                viewHolder.Views.Add("text2", individualPriceTextView);
            }

            if (outOfStockLayout != null)
            {
                viewHolder.Views.Add("outOfStockLayout", outOfStockLayout);
            }

            if (detailLayout != null)
            {
                viewHolder.Views.Add("detailLayout", detailLayout);
            }

            if (variantLayout != null)
            {
                viewHolder.Views.Add("variantLayout", variantLayout);
            }

            // These checks test the variant views but register the comboset views, so a null
            // comboset view can be stored and is then filtered out by the as-casts in binding.
            if (variantLayout != null)
            {
                viewHolder.Views.Add("combosetLayout", combosetLayout);
            }

            if (detailsTextView != null)
            {
                viewHolder.Views.Add("detailsLabel", detailsTextView);
            }

            if (variantTextView != null)
            {
                viewHolder.Views.Add("variantLabel", variantTextView);
            }

            if (variantTextView != null)
            {
                viewHolder.Views.Add("combosetLabel", combosetTextView);
            }

            if (numberLabel != null)
            {
                viewHolder.Views.Add("numberLabel", numberLabel);
            }

            if (modifierTitleLabel != null)
            {
                viewHolder.Views.Add("modifierTitleLabel", modifierTitleLabel);
            }

            if (totalPriceLabel != null)
            {
                viewHolder.Views.Add("totalPriceLabel", totalPriceLabel);
            }

            if (promotionLayout != null)
            {
                viewHolder.Views.Add("promotionLayout", promotionLayout);
            }

            if (takeAwayLayout != null)
            {
                viewHolder.Views.Add("takeAwayLayout", takeAwayLayout);
            }

            if (priceBeforeLabel != null)
            {
                viewHolder.Views.Add("priceBeforeLabel", priceBeforeLabel);
            }

            if (promotionLabel != null)
            {
                viewHolder.Views.Add("promotionLabel", promotionLabel);
            }

            if (productNameLabel != null)
            {
                viewHolder.Views.Add("productNameLabel", productNameLabel);
            }

            if (noteLayout != null)
            {
                viewHolder.Views.Add("noteLayout", noteLayout);
            }

            if (noteLabel != null)
            {
                viewHolder.Views.Add("noteLabel", noteLabel);
            }

            if (serverLayout != null)
            {
                viewHolder.Views.Add("serverLayout", serverLayout);
            }

            if (serverLabel != null)
            {
                viewHolder.Views.Add("serverLabel", serverLabel);
            }
        }

        /// <summary>
        /// The event is marked handled so the base adapter does not rebind this cell. Every binding
        /// below assumes the holder's item is an OrderDetail and is not null.
        /// </summary>
        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            // The base binding runs first. Marking the event handled afterwards keeps the base
            // adapter from rebinding this cell.
            base.OnBindViewHolder(eventArgs);
            eventArgs.Handled = true;

            var currencyConverter = new CurrencyFormatConverter();
            var viewHolder = eventArgs.ViewHolder;
            if (viewHolder != null)
            {

                // The cast gives null for a non-OrderDetail item, and each branch below
                // dereferences item directly.
                var item = viewHolder.Item as OrderDetail;

                // OnViewHolderCreated in this class registers no "displayText" view, so this
                // branch acts only when the holder carries one under that key.
                if (viewHolder.Views.ContainsKey("displayText"))
                {
                    var textView = viewHolder.Views["displayText"] as TextView;
                    if (textView != null)
                    {
                        textView.Text = (item.Product.ProductHeader != null) ? item.Product.ProductHeader.Name:string.Empty;
                    }
                }

                if (viewHolder.Views.ContainsKey("image"))
                {
                    var imageView = viewHolder.Views["image"] as ImageView;

                    if (imageView != null)
                    {
                        // An empty image path clears the drawable, so a recycled cell does not
                        // keep the previous row's picture.
                        if(!string.IsNullOrEmpty(item.FulfillmentImage))
                        {
                            this.CartImageLoader.LoadAsync(imageView, item.FulfillmentImage, string.Empty, this.CartImageLoaderSettings);
                        }

                        else
                        {
                            imageView.SetImageDrawable(null);
                        }
                    }
                }

                if (viewHolder.Views.ContainsKey("check_view"))
                {
                    var textView = viewHolder.Views["check_view"] as ImageView;
                    if (textView != null)
                    {
                        // The check view is shown only while the item has edit mode enabled, in
                        // line with the edit interaction set in Initialize.
                        textView.Visibility = (item.EditModeEnable) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }


                if (viewHolder.Views.ContainsKey("text2"))
                {
                    var textView = viewHolder.Views["text2"] as TextView;
                    if (textView != null)
                    {
                        // Visibility and text are both set on every bind, so a recycled cell never
                        // keeps an earlier row's price.
                        textView.Visibility = (item.IndividualPriceTextVisible) ? ViewStates.Visible : ViewStates.Gone;
                        textView.Text = (item.IndividualPriceText);
                    }
                }

                if (viewHolder.Views.ContainsKey("outOfStockLayout"))
                {
                    var viewGroup = viewHolder.Views["outOfStockLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        // Each layout's visibility is set explicitly in both directions, so
                        // recycled cells never carry visibility over from another row.
                        viewGroup.Visibility = (item.IsOutOfStock) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("detailLayout"))
                {
                    var viewGroup = viewHolder.Views["detailLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        viewGroup.Visibility = (item.DetailVisible) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("variantLayout"))
                {
                    var viewGroup = viewHolder.Views["variantLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        viewGroup.Visibility = (item.VariantVisible) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("noteLayout"))
                {
                    var viewGroup = viewHolder.Views["noteLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        viewGroup.Visibility = (item.NotesVisible) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("noteLabel"))
                {
                    var textView = viewHolder.Views["noteLabel"] as TextView;
                    if (textView != null)
                    {
                        // The note is read from OrderDetailPropertiesModel whether or not the note
                        // layout is visible, so that model must exist for every bound item.
                        textView.Text = item.OrderDetailPropertiesModel.Note;
                    }
                }

                if (viewHolder.Views.ContainsKey("combosetLayout"))
                {
                    var viewGroup = viewHolder.Views["combosetLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        viewGroup.Visibility = (item.CombosetVisible) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("detailsLabel"))
                {
                    var textView = viewHolder.Views["detailsLabel"] as TextView;
                    if (textView != null)
                    {
                        textView.Text = item.Details;
                    }
                }

                if (viewHolder.Views.ContainsKey("variantLabel"))
                {
                    var textView = viewHolder.Views["variantLabel"] as TextView;
                    if (textView != null)
                    {
                        textView.Text = item.Variant;
                    }
                }

                if (viewHolder.Views.ContainsKey("combosetLabel"))
                {
                    var textView = viewHolder.Views["combosetLabel"] as TextView;
                    if (textView != null)
                    {
                        textView.Text = item.ComboSet;
                    }
                }

                if (viewHolder.Views.ContainsKey("numberLabel"))
                {
                    var textView = viewHolder.Views["numberLabel"] as TextView;
                    if (textView != null)
                    {
                        // The quantity shown comes from DisplayQuantity, turned into text with the
                        // default ToString format.
                        textView.Text = item.DisplayQuantity.ToString();
                    }
                }

                if (viewHolder.Views.ContainsKey("modifierTitleLabel"))
                {
                    var textView = viewHolder.Views["modifierTitleLabel"] as TextView;
                    if (textView != null)
                    {
                        textView.Text = item.ModifierTitle;
                    }
                }

                if (viewHolder.Views.ContainsKey("totalPriceLabel"))
                {
                    var textView = viewHolder.Views["totalPriceLabel"] as TextView;
                    if (textView != null)
                    {
                        // The line total uses the same currency formatting as the footer values.
                        textView.Text = currencyConverter.Convert(item.DisplayPrice,
                        false, false);
                    }
                }

                if (viewHolder.Views.ContainsKey("promotionLayout"))
                {
                    var viewGroup = viewHolder.Views["promotionLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        // The per-line promotion block shows only when the item reports a
                        // promotion. Its text is written separately below.
                        viewGroup.Visibility = (item.IsHavePromotion) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("serverLayout"))
                {
                    var viewGroup = viewHolder.Views["serverLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        viewGroup.Visibility = (item.ServerVisible) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("serverLabel"))
                {
                    var textView = viewHolder.Views["serverLabel"] as TextView;
                    if (textView != null)
                    {
                        textView.Text = item.ServerName;
                    }
                }

                if (viewHolder.Views.ContainsKey("takeAwayLayout"))
                {
                    var viewGroup = viewHolder.Views["takeAwayLayout"] as ViewGroup;
                    if (viewGroup != null)
                    {
                        viewGroup.Visibility = (item.TakeAwayVisible) ? ViewStates.Visible : ViewStates.Gone;
                    }
                }

                if (viewHolder.Views.ContainsKey("priceBeforeLabel"))
                {
                    var textView = viewHolder.Views["priceBeforeLabel"] as TextView;
                    if (textView != null)
                    {
                        // The original price is shown or hidden by OiginalPriceVisible, but its
                        // text is formatted on every bind.
                        textView.Visibility = (item.OiginalPriceVisible) ? ViewStates.Visible : ViewStates.Gone;
                        textView.Text = currencyConverter.Convert(item.OriginalPrice,
                        false, false);
                        // The strike-through is set each time because recycled holders keep
                        // earlier paint flags; this assignment replaces any other flags on the
                        // view.
                        textView.PaintFlags = PaintFlags.StrikeThruText;
                    }
                }

                if (viewHolder.Views.ContainsKey("promotionLabel"))
                {
                    var textView = viewHolder.Views["promotionLabel"] as TextView;
                    if (textView != null)
                    {
                        // The promotion detail text is written even when the promotion layout is
                        // Gone.
                        textView.Text = item.PromotionDetail;
                    }
                }

                if (viewHolder.Views.ContainsKey("productNameLabel"))
                {
                    var textView = viewHolder.Views["productNameLabel"] as TextView;
                    if (textView != null)
                    {
                        // The title is always rewritten. Only FulfillmentStatus equal to "cancel",
                        // an exact lowercase match, strikes it through.
                        textView.Text = item.Title;
                        // Cancelled items are struck through; every other status resets the flags
                        // so a recycled cell does not keep a strike-through.
                        if (item.FulfillmentStatus == "cancel")
                            textView.PaintFlags = PaintFlags.StrikeThruText;
                        else
                            textView.PaintFlags = 0;
                    }
                }

            }
        }

        /// <summary>
        /// Adds an activity-log entry with the given transaction type, the fixed "Check out" and
        /// "Order" arguments, and the current order's id. It reads ViewModel.OrderViewModel.Order
        /// without null checks.
        /// </summary>
        public void AddLog(string transactionType)
        {
            AppViewModel.AddActivityLog(transactionType, "Check out", "Order", this.ViewModel.OrderViewModel.Order.OrderId);
        }
    }
}
