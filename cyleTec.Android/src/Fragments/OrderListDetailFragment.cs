/*
 * Builds and refreshes an Android order-detail screen for an OwnerOrderListDetailViewModel. The
 * screen has two tabs, lists of fulfilled and unfulfilled order lines, an activity timeline, and a
 * footer of price rows, all created in code. OnViewCreated adds the tabs and builds the footer
 * once with placeholder values. The view model's "GenerateItems" notification and OnRotate rebuild
 * the item lists and timeline, then RefreshBinding writes amounts into the footer labels kept as
 * properties. Additional charges are rows added lazily to three footer containers and tracked in
 * Guid-keyed maps, so later refreshes update them in place. Tab changes reach the view model
 * through CustomTabSelectedListener, which holds this fragment until Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.Containers;
using Android.Widget;
using cyleTec.DomainModels.Commerce;
using cyleTec.Converters;
using cyleTec.ViewModels;
using Android.Graphics;
using Android.Views;
using Android.Support.Design.Widget;

namespace cyleTec.Android.Fragments
{
    /// <summary>
    /// Represents the fragment which uses the OwnerOrderListDetailViewModel.
    /// </summary>
    [ImportBinding(typeof(OwnerOrderListDetailBindingProvider))]
    public class OrderListDetailFragment : DetailFragment<OwnerOrderListDetailViewModel>
    {
        #region Public & Protected Properties
        /// <summary>
        /// Groups the views of one additional-charge row so HandleAdditionalChargeBinding can
        /// rewrite its name and amount later without rebuilding the row. Instances are kept in the
        /// three Individual...LayoutDictionary maps.
        /// </summary>
        public class AdditionalChargeItemLayout
        {
            /// <summary>
            /// The vertical row that is appended to one of the three charge containers; it holds
            /// the text line and a 1dp separator.
            /// </summary>
            public LinearLayout Container { get; set; }
            /// <summary>
            /// Left-hand label with weight 1, so it takes the spare width and pushes ValueLabel to
            /// the right edge.
            /// </summary>
            public TextView TitleLabel { get; set; }
            /// <summary>
            /// Right-hand amount text, written through CurrencyFormatConverter.
            /// </summary>
            public TextView ValueLabel { get; set; }
        }
        #endregion

        #region Public & Protected Constructors

        /// <summary>
        /// Parameterless constructor; all view setup waits for OnViewCreated, when View exists.
        /// </summary>
        public OrderListDetailFragment()
        {
        }

        /// <summary>
        /// Constructor Xamarin.Android uses when it must wrap an existing Java-side instance. It
        /// only forwards the handle and its ownership to the base class.
        /// </summary>
        public OrderListDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        #region Public & Protected Methods

        /// <summary>
        /// Detaches the tab listener before base disposal. Clearing the TabLayout registration and
        /// the listener's Fragment back-reference means a late tab event finds Fragment null and
        /// does nothing, instead of calling into this fragment's view model. It also stops the
        /// listener from keeping the fragment reachable.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (TabLayout != null)
                TabLayout.SetOnTabSelectedListener(null);
            if (TabListener != null)
                TabListener.Fragment = null;

            // Base disposal runs last, so TabLayout and TabListener are still readable above.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds nothing to the base initialization; view construction happens in OnViewCreated.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Runs once the view inflated from ContentLayoutId exists. It adds the two tabs, restores
        /// the tab the view model last showed, attaches the listener, then builds the footer
        /// skeleton. Footer values stay placeholders until RefreshBinding runs.
        /// </summary>
        protected override void OnViewCreated()
        {
            // Base runs first; the FindViewById lookups below depend on View being available.
            base.OnViewCreated();

            // The tab strip is optional in the layout. When the id is not found, no tabs or
            // listener are created, and ResetTab and Dispose skip the tab strip through their null
            // checks.
            TabLayout = View.FindViewById<TabLayout>(2131296628);
            if (TabLayout != null)
            {
                // Tab 0 and tab 1 map to ChangeView(0) and ChangeView(1) in
                // CustomTabSelectedListener, so the tab order here must match the view indexes the
                // view model uses. These captions are fixed strings, unlike the footer captions,
                // which come from ViewModel.Resources.
                var tab1 = TabLayout.NewTab();
                tab1.SetText("INFORMATION");

                var tab2 = TabLayout.NewTab();
                tab2.SetText("DETAILS");

                TabLayout.AddTab(tab1);
                TabLayout.AddTab(tab2);

                // Restores the second tab when CurrentTabIndex is above 0, for example after the
                // view is recreated. The listener is attached only afterwards, so this selection
                // does not call ChangeView back into the view model. With two tabs, any index
                // above 0 means the second one.
                if (ViewModel.CurrentTabIndex > 0)
                    tab2.Select();

                // A new listener is created each time the view is created, and it keeps a
                // back-reference to this fragment; Dispose clears both the registration and the
                // reference.
                TabListener = new CustomTabSelectedListener();
                TabListener.Fragment = this;
                TabLayout.SetOnTabSelectedListener(TabListener);
            }

            #region Footer

            // If the footer container is missing from the layout, GenerateFooterItem does nothing
            // and every footer label property stays null. RefreshBinding guards each view write
            // against that. The footer is built here once per view, and RefreshBinding only
            // updates it.
            CartFooterLayout = View.FindViewById<LinearLayout>(2131296659);
            GenerateFooterItem();
            #endregion
        }

        /// <summary>
        /// Reacts to two named notifications from the view model; any other property name only
        /// reaches the base handler.
        /// </summary>
        protected override void OnViewModelPropertyChanged(global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            switch (e.PropertyName)
            {
                // "ResetTab" returns to the first tab. With the listener attached, this raises
                // OnTabSelected and so ChangeView(0). If the first tab is already selected,
                // TabLayout reports a reselect instead, and the listener ignores it.
                case "ResetTab":
                    if (TabLayout != null)
                        TabLayout.GetTabAt(0).Select();
                    break;
                // "GenerateItems" rebuilds both item lists and the timeline from current
                // view-model data, then rewrites the footer amounts. RefreshBinding goes last
                // because it may postpone itself while the fragment is not yet created.
                case "GenerateItems":
                    GenerateFulfillItems();
                    GenerateUnfulfillItems();
                    GenerateTimeline();
                    RefreshBinding();
                    break;
            }
        }

        /// <summary>
        /// A rotation rebuilds the same content as "GenerateItems", in the same order, so the
        /// dynamically created views match the current data.
        /// </summary>
        protected override void OnRotate()
        {
            base.OnRotate();

            GenerateFulfillItems();
            GenerateUnfulfillItems();
            GenerateTimeline();
            RefreshBinding();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Empties the three charge containers and their maps together. Keeping both in step means
        /// no map entry points at a row that is no longer shown, so the next RefreshBinding adds
        /// fresh rows. GenerateFooterItem must have run first, because the containers and maps are
        /// dereferenced without null checks.
        /// </summary>
        private void ClearAdditionalCharge()
        {
            OrderAdditionalChargeTextLayout.RemoveAllViews();
            SubtotalAdditionalChargeTextLayout.RemoveAllViews();
            TotalAdditionalChargeTextLayout.RemoveAllViews();

            IndividualOrderAdditionalLayoutDictionary.Clear();
            IndividualSubtotalAdditionalLayoutDictionary.Clear();
            IndividualTotalAdditionalLayoutDictionary.Clear();
        }

        /// <summary>
        /// Adds the discount row to the footer: a 32dp FrameLayout holding a horizontal
        /// caption-and-amount line, with an empty full-size LinearLayout stacked over it. The
        /// caption starts as the "Discount" resource string and the amount as the item's
        /// TotalDiscountAmount. RefreshBinding later replaces both with the order view model's
        /// DiscountText and discount amount.
        /// </summary>
        private void GenerateDiscountLayout()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            // The frame fixes the row height at 32dp; both of its children fill it.
            DiscountFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };

            // Both children of the frame fill it with a 16dp inset on each side. FrameLayout draws
            // later children over earlier ones, so DiscountButtonLayout sits on top of this text
            // line.
            DiscountTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            DiscountTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            // Weight 1 gives the caption all spare width, which right-aligns the amount label that
            // follows.
            DiscountTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            // Without a view model the caption stays empty until RefreshBinding sets DiscountText.
            if (ViewModel != null)
            {
                DiscountTextLabel.Text = ViewModel.Resources.GetString("Discount"); 
            }

            var currencyFormatConverter = new CurrencyFormatConverter();
            DiscountValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            DiscountValueLabel.SetTextColor(Color.Black);

            // The initial amount uses CurrencyFormatConverter on the item's total. RefreshBinding
            // overwrites it with DiscountAmountConverter output for the order's
            // TotalDiscountAmount.
            if (ViewModel != null && ViewModel.Item != null)
                DiscountValueLabel.Text = currencyFormatConverter.Convert(ViewModel.Item.TotalDiscountAmount, false, false);

            // Full-size layer with the same 16dp inset as the text line; it is created empty.
            DiscountButtonLayout = new LinearLayout(Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };

            DiscountTextLayout.AddView(DiscountTextLabel);
            DiscountTextLayout.AddView(DiscountValueLabel);

            DiscountFrameLayout.AddView(DiscountTextLayout);
            DiscountFrameLayout.AddView(DiscountButtonLayout);

            // Requires CartFooterLayout to be set; GenerateFooterItem calls this only inside its
            // null check.
            CartFooterLayout.AddView(DiscountFrameLayout);
        }

        /// <summary>
        /// Rebuilds the whole footer from scratch: it removes every view, empties the charge maps,
        /// then appends the sections top to bottom. The order is order charges, promotion,
        /// discount, subtotal charges, a separator, subtotal, a separator, tax, final charges,
        /// rounding, a separator, total. The call order is the on-screen order, because each
        /// Generate method appends to CartFooterLayout. Each section method also replaces the
        /// properties that RefreshBinding later writes to.
        /// </summary>
        private void GenerateFooterItem()
        {
            if (CartFooterLayout != null)
            {
                // The id maps are created only when missing and are emptied with the footer below,
                // so charge rows are rebuilt into the new containers.
                if (IndividualOrderAdditionalLayoutDictionary == null)
                {
                    IndividualOrderAdditionalLayoutDictionary = new Dictionary<System.Guid, AdditionalChargeItemLayout>();
                }

                if (IndividualSubtotalAdditionalLayoutDictionary == null)
                {
                    IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<System.Guid, AdditionalChargeItemLayout>();
                }

                if (IndividualTotalAdditionalLayoutDictionary == null)
                {
                    IndividualTotalAdditionalLayoutDictionary = new Dictionary<System.Guid, AdditionalChargeItemLayout>();
                }

                // Removing the views drops the old section layouts. The calls below reassign the
                // section properties, so the old references are replaced rather than reused.
                CartFooterLayout.RemoveAllViews();
                IndividualOrderAdditionalLayoutDictionary.Clear();
                IndividualSubtotalAdditionalLayoutDictionary.Clear();
                IndividualTotalAdditionalLayoutDictionary.Clear();

                // Order-level charge rows sit at the very top, above promotion and discount.
                GenerateOrderAdditionalChargeLayout();

                GeneratePromotionLayout();
                GenerateDiscountLayout();

                // Subtotal-position charges go after discount and before the separator above the
                // subtotal line.
                GenerateSubtotalAdditionalChargeLayout();

                GenerateSeparator();

                GenerateSubtotalLayout();

                GenerateSeparator();

                GenerateTaxLayout();
                // Final-position charges go after tax and before rounding, so they sit below the
                // subtotal and above the total.
                GenerateTotalAdditionalChargeLayout();
                GenerateRoundingLayout();

                GenerateSeparator();

                GenerateTotalLayout();
            }
        }

        /// <summary>
        /// Builds one row for an order-position charge and appends it to
        /// OrderAdditionalChargeTextLayout, which must already exist. A null property gives a row
        /// titled with the "AdditionalChargeText" resource and showing "0", and that row is not
        /// registered in any map. With a charge id, the row is registered under that id so
        /// HandleAdditionalChargeBinding can update it in place. If the id is already registered,
        /// the row is still appended, but the map keeps the first entry.
        /// </summary>
        public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
        {
            var currencyFormatConverter = new CurrencyFormatConverter();
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            // The outer vertical container holds the 32dp text line and a 1dp line; it becomes
            // AdditionalChargeItemLayout.Container.
            var layout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
            };

            var textLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };
            textLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var titleLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            var valueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);

            // The title is the charge's own Name. Without a property, the resource caption is used
            // only when ViewModel is set; otherwise the title stays empty.
            if (property != null)
            {
                titleLabel.Text = property.Name; 
            }
            else if (ViewModel != null)
            {
                titleLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText"); 
            }

            // Without a property, the text is the literal "0" rather than a formatted currency
            // value.
            valueLabel.Text = property != null ?
                              currencyFormatConverter.Convert(property.Amount, false, false) :
                              "0";

            // The two locals are reused for the separator: 1dp tall with no side margin, since the
            // parent container already carries a 16dp inset.
            buttonHeight = this.Context.ConvertDpToPixel(1f);
            verticalMargin = this.Context.ConvertDpToPixel(0f);

            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            // Opaque light grey, the same colour used for every footer separator.
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            textLayout.AddView(titleLabel);
            textLayout.AddView(valueLabel);
            // The text line comes first and the separator second, so in order-position rows the
            // line is drawn under each charge; subtotal and final rows reverse this.
            layout.AddView(textLayout);
            layout.AddView(separator);

            // The item keeps references to the row and its two labels so their text can be changed
            // later without rebuilding.
            var layoutItem = new AdditionalChargeItemLayout()
            {
                Container = layout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            // Only charges with an id are tracked, and the ContainsKey check keeps Add from
            // throwing on a duplicate id.
            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, layoutItem);
                    }
                }
            }

            OrderAdditionalChargeTextLayout.AddView(layout);
        }

        /// <summary>
        /// Same construction as the order-position row, but appended to
        /// SubtotalAdditionalChargeTextLayout, registered in the subtotal map, and with the
        /// separator above the text. The same null-property and duplicate-id rules apply. The
        /// container must exist, so GenerateFooterItem has to have run.
        /// </summary>
        public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
        {
            var currencyFormatConverter = new CurrencyFormatConverter();
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            var layout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
            };

            var textLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };
            textLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var titleLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            var valueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);
            
            if (property != null)
            {
                titleLabel.Text = property.Name; 
            }
            else if (ViewModel != null)
            {
                titleLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText"); 
            }

            valueLabel.Text = property != null ? 
                              currencyFormatConverter.Convert(property.Amount, false, false) : 
                              "0";

            buttonHeight = this.Context.ConvertDpToPixel(1f);
            verticalMargin = this.Context.ConvertDpToPixel(0f);

            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            textLayout.AddView(titleLabel);
            textLayout.AddView(valueLabel);
            // The separator is added before the text line, so a line precedes each subtotal
            // charge.
            layout.AddView(separator);
            layout.AddView(textLayout);

            var layoutItem = new AdditionalChargeItemLayout()
            {
                Container = layout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    // The first registration for an id wins; a later row with the same id stays
                    // visible but is not mapped.
                    if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, layoutItem);
                    }
                }
            }

            SubtotalAdditionalChargeTextLayout.AddView(layout);
        }

        /// <summary>
        /// Final-position variant: the row is appended to TotalAdditionalChargeTextLayout, tracked
        /// in IndividualTotalAdditionalLayoutDictionary, and has its separator above the text. The
        /// same fallbacks apply for a null property and for an id that is already present.
        /// HandleAdditionalChargeBinding calls it for properties whose position is "final".
        /// </summary>
        public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
        {
            var currencyFormatConverter = new CurrencyFormatConverter();
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            var layout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent),
            };

            var textLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };
            textLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var titleLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };

            var valueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);

            if (property != null)
            {
                titleLabel.Text = property.Name; 
            }
            else if (ViewModel != null)
            {
                titleLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText"); 
            }

            valueLabel.Text = property != null ?
                              currencyFormatConverter.Convert(property.Amount, false, false) :
                              "0";

            buttonHeight = this.Context.ConvertDpToPixel(1f);
            verticalMargin = this.Context.ConvertDpToPixel(0f);

            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            textLayout.AddView(titleLabel);
            textLayout.AddView(valueLabel);
            // The separator-first order mirrors the subtotal rows.
            layout.AddView(separator);
            layout.AddView(textLayout);

            var layoutItem = new AdditionalChargeItemLayout()
            {
                Container = layout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, layoutItem);
                    }
                }
            }

            TotalAdditionalChargeTextLayout.AddView(layout);
        }

        /// <summary>
        /// Creates the empty vertical container for order-position charges, inset 16dp on each
        /// side, and appends it at the current end of the footer. HandleAdditionalChargeBinding
        /// adds its rows later, and RefreshBinding sets its visibility from
        /// OrderAdditionalChargeLayoutVisible.
        /// </summary>
        private void GenerateOrderAdditionalChargeLayout()
        {
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            OrderAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };

            CartFooterLayout.AddView(OrderAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Promotion section: a vertical container with a 32dp caption-and-amount line and a 1dp
        /// separator below it. The caption comes from the "Promotion" resource and the amount
        /// starts as "0". RefreshBinding replaces both and shows or hides the container from
        /// PromotionLabelVisible.
        /// </summary>
        private void GeneratePromotionLayout()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            PromotionTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            PromotionTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var horizontalLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };
            horizontalLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            PromotionTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (ViewModel != null)
            {
                PromotionTextLabel.Text = ViewModel.Resources.GetString("Promotion");
            }

            PromotionValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            PromotionValueLabel.SetTextColor(Color.Black);
            PromotionValueLabel.Text = "0";

            // The locals are reused for the separator: 1dp tall, with no extra side margin inside
            // the already-inset container.
            buttonHeight = this.Context.ConvertDpToPixel(1f);
            verticalMargin = this.Context.ConvertDpToPixel(0f);

            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            horizontalLayout.AddView(PromotionTextLabel);
            horizontalLayout.AddView(PromotionValueLabel);

            PromotionTextLayout.AddView(horizontalLayout);
            PromotionTextLayout.AddView(separator);

            CartFooterLayout.AddView(PromotionTextLayout);
        }

        /// <summary>
        /// Rounding section: built like the promotion section, but the separator comes before the
        /// line, giving a rule above the rounding amount. RefreshBinding sets the amount from
        /// RoundingValue and hides the section when RoundingVisible is false. The caption keeps the
        /// "Rounding" resource string.
        /// </summary>
        private void GenerateRoundingLayout()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            RoundingTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            RoundingTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var horizontalLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };
            horizontalLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            RoundingTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (ViewModel != null)
            {
                RoundingTextLabel.Text = ViewModel.Resources.GetString("Rounding");
            }

            RoundingValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            RoundingValueLabel.SetTextColor(Color.Black);
            RoundingValueLabel.Text = "0";

            buttonHeight = this.Context.ConvertDpToPixel(1f);
            verticalMargin = this.Context.ConvertDpToPixel(0f);

            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            horizontalLayout.AddView(RoundingTextLabel);
            horizontalLayout.AddView(RoundingValueLabel);

            // Separator first here, unlike the promotion section.
            RoundingTextLayout.AddView(separator);
            RoundingTextLayout.AddView(horizontalLayout);

            CartFooterLayout.AddView(RoundingTextLayout); 
        }

        /// <summary>
        /// Appends a free-standing 1dp rule with a 16dp inset on each side to the footer.
        /// GenerateFooterItem uses it three times, before the subtotal, before the tax and before
        /// the total.
        /// </summary>
        private void GenerateSeparator()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(1f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            separator.SetBackgroundColor(Color.Argb(255, 220, 220, 220));

            CartFooterLayout.AddView(separator);
        }

        /// <summary>
        /// Empty container for subtotal-position charge rows, inset 16dp on each side. Unlike the
        /// order container, RefreshBinding never changes its visibility, so it shows whatever rows
        /// have been added.
        /// </summary>
        private void GenerateSubtotalAdditionalChargeLayout()
        {
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            SubtotalAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };

            CartFooterLayout.AddView(SubtotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Subtotal line: a single 32dp horizontal row, inset 16dp, with the "Subtotal" caption and
        /// a "0" placeholder. RefreshBinding replaces the placeholder with Order.SubTotal formatted
        /// as currency but leaves the caption unchanged.
        /// </summary>
        private void GenerateSubtotalLayout()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            SubtotalTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            SubtotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            SubtotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (ViewModel != null)
            {
                SubtotalTextLabel.Text = ViewModel.Resources.GetString("Subtotal");
            }

            SubtotalValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            SubtotalValueLabel.SetTextColor(Color.Black);
            SubtotalValueLabel.Text = "0";

            SubtotalTextLayout.AddView(SubtotalTextLabel);
            SubtotalTextLayout.AddView(SubtotalValueLabel);

            CartFooterLayout.AddView(SubtotalTextLayout);
        }

        /// <summary>
        /// Tax section, built like the discount section: a 32dp frame holding the
        /// caption-and-amount line, with an empty full-size LinearLayout on top. RefreshBinding
        /// hides the whole frame when the order is tax-inclusive. Otherwise it fills the caption
        /// from TaxText and the amount from TotalTaxAmount.
        /// </summary>
        private void GenerateTaxLayout()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            // Because the frame holds both layers, hiding it in RefreshBinding removes the text
            // and the overlay together.
            TaxFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
            };

            TaxTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            TaxTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            TaxTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (ViewModel != null)
            {
                TaxTextLabel.Text = ViewModel.Resources.GetString("Tax");
            }

            TaxValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            TaxValueLabel.SetTextColor(Color.Black);
            TaxValueLabel.Text = "0";

            // Empty overlay stacked above the tax text, as in the discount section.
            TaxButtonLayout = new LinearLayout(Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };

            TaxTextLayout.AddView(TaxTextLabel);
            TaxTextLayout.AddView(TaxValueLabel);

            TaxFrameLayout.AddView(TaxTextLayout);
            TaxFrameLayout.AddView(TaxButtonLayout);

            CartFooterLayout.AddView(TaxFrameLayout);
        }

        /// <summary>
        /// Empty container for final-position charge rows, placed between tax and rounding;
        /// RefreshBinding does not change its visibility.
        /// </summary>
        private void GenerateTotalAdditionalChargeLayout()
        {
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            TotalAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };

            CartFooterLayout.AddView(TotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Total line, built like the subtotal line; RefreshBinding replaces its "0" with
        /// Order.TotalAmount formatted as currency. It is the last view GenerateFooterItem appends.
        /// </summary>
        private void GenerateTotalLayout()
        {
            var buttonHeight = this.Context.ConvertDpToPixel(32f);
            var verticalMargin = this.Context.ConvertDpToPixel(16f);

            TotalTextLayout = new LinearLayout(Activity)
            {
                Orientation = global::Android.Widget.Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, buttonHeight)
                {
                    LeftMargin = verticalMargin,
                    RightMargin = verticalMargin
                }
            };
            TotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            TotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                {
                    Weight = 1
                }
            };
            if (ViewModel != null)
            {
                TotalTextLabel.Text = ViewModel.Resources.GetString("Total");
            }

            TotalValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
            };
            TotalValueLabel.SetTextColor(Color.Black);
            TotalValueLabel.Text = "0";

            TotalTextLayout.AddView(TotalTextLabel);
            TotalTextLayout.AddView(TotalValueLabel);

            CartFooterLayout.AddView(TotalTextLayout);
        }

        /// <summary>
        /// Routes one additional-charge property to the map and container for its
        /// AdditionalChargePosition: "order", "subtotal" or "final". If its id is not yet mapped, a
        /// new row is generated that already shows the current name and amount; otherwise the
        /// stored labels are rewritten. A position outside those three values, or a property
        /// without AdditionalChargeId, changes nothing. Position strings are compared exactly, so a
        /// difference in case falls through.
        /// </summary>
        private void HandleAdditionalChargeBinding(OrderProperty property)
        {
            var currencyFormatConverter = new CurrencyFormatConverter();

            TextView titleLabel = null;
            TextView valueLabel = null;

            if (property.AdditionalChargePosition == "order")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    // A newly generated row already holds the property's values, so titleLabel and
                    // valueLabel stay null and the writes at the end are skipped.
                    if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        GenerateIndividualOrderAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = IndividualOrderAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }
            else if (property.AdditionalChargePosition == "subtotal")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        GenerateIndividualSubtotalAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = IndividualSubtotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }
            else if (property.AdditionalChargePosition == "final")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        GenerateIndividualTotalAdditionalChargeLayout(property);
                    }
                    else
                    {
                        titleLabel = IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].TitleLabel;
                        valueLabel = IndividualTotalAdditionalLayoutDictionary[property.AdditionalChargeId.Value].ValueLabel;
                    }
                }
            }

            // Labels are set only when the id was already mapped, that is, on a refresh after the
            // row exists.
            if (titleLabel != null)
            {
                titleLabel.Text = property.Name;
            }

            if (valueLabel != null)
            {
                valueLabel.Text = currencyFormatConverter.Convert(property.Amount, false, false);
            }
        }

        /// <summary>
        /// Writes current order values into the footer views built by GenerateFooterItem, then adds
        /// or updates additional-charge rows. Nothing is written unless ViewModel, its
        /// OrderViewModel and that Order all exist. Each write to a footer view is guarded by a
        /// null check on that view.
        /// </summary>
        private void RefreshBinding()
        {
            if (!IsCreated)
            {
                // Before the fragment is created, it hands a retry of itself to
                // IViewService.RunOnUIThread with an argument of 500 and returns. Each retry
                // repeats this check until IsCreated is true.
                ServiceProvider.GetService<IViewService>().RunOnUIThread(() => RefreshBinding(), 500);
                return;
            }

            // Two converters are used: CurrencyFormatConverter for the subtotal, total, tax and
            // rounding amounts, and DiscountAmountConverter for the discount and promotion
            // amounts.
            var currencyFormatConverter = new CurrencyFormatConverter();
            var discountAmountConverter = new DiscountAmountConverter();

            #region Cart Footer
            if (ViewModel != null && ViewModel.OrderViewModel != null && ViewModel.OrderViewModel.Order != null)
            {
                if (TaxFrameLayout != null)
                {
                    // The tax flag and the promotion, rounding and charge visibility flags are
                    // read from the OrderViewModel property, which resolves a view model from the
                    // app container. Texts and amounts come from ViewModel.OrderViewModel.
                    // Tax-inclusive orders hide the whole tax frame.
                    if (OrderViewModel.Order.TaxInclusive)
                        TaxFrameLayout.Visibility = ViewStates.Gone;
                    else
                        TaxFrameLayout.Visibility = ViewStates.Visible;
                }

                if (DiscountTextLabel != null)
                    DiscountTextLabel.Text = ViewModel.OrderViewModel.DiscountText;

                if (DiscountValueLabel != null)
                    DiscountValueLabel.Text = discountAmountConverter.Convert(ViewModel.OrderViewModel.Order.TotalDiscountAmount, false);

                if (SubtotalValueLabel != null)
                    SubtotalValueLabel.Text = currencyFormatConverter.Convert(ViewModel.OrderViewModel.Order.SubTotal, false, false);

                if (TotalValueLabel != null)
                    TotalValueLabel.Text = currencyFormatConverter.Convert(ViewModel.OrderViewModel.Order.TotalAmount, false, false);

                if (TaxTextLabel != null)
                    TaxTextLabel.Text = ViewModel.OrderViewModel.TaxText;

                if (TaxValueLabel != null)
                    TaxValueLabel.Text = currencyFormatConverter.Convert(ViewModel.OrderViewModel.Order.TotalTaxAmount, false, false);

                // Gone rather than Invisible, so hidden sections take no space and the rows below
                // move up.
                if (PromotionTextLayout != null)
                    PromotionTextLayout.Visibility = OrderViewModel.PromotionLabelVisible ? ViewStates.Visible : ViewStates.Gone;

                if (PromotionTextLabel != null)
                    PromotionTextLabel.Text = ViewModel.OrderViewModel.PromotionText;

                if (PromotionValueLabel != null)
                    PromotionValueLabel.Text = discountAmountConverter.Convert(ViewModel.OrderViewModel.Order.PromotionAmount, false);

                if (RoundingTextLayout != null)
                    RoundingTextLayout.Visibility = OrderViewModel.RoundingVisible ? ViewStates.Visible : ViewStates.Gone;

                if (RoundingValueLabel != null)
                    RoundingValueLabel.Text = currencyFormatConverter.Convert(ViewModel.OrderViewModel.RoundingValue, false, false);

                // Only the order-position container is shown or hidden here; the subtotal and
                // final containers keep their default visibility.
                if (OrderAdditionalChargeTextLayout != null)
                    OrderAdditionalChargeTextLayout.Visibility = OrderViewModel.OrderAdditionalChargeLayoutVisible ? ViewStates.Visible : ViewStates.Gone;

                // Only properties whose Type is exactly "additional_charge" produce rows; others
                // are skipped. Rows are added in Properties order, which sets their on-screen
                // order within each container.
                foreach (var property in ViewModel.OrderViewModel.Order.Properties)
                {
                    if (property.Type == "additional_charge")
                    {
                        HandleAdditionalChargeBinding(property);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds the activity timeline in its container as a left column of circles joined by
        /// vertical lines and a right column of rows. The rows run: the order date, one per
        /// fulfillment in collection order, one per transaction newest first, then the
        /// order-creation entry. F fulfillments and T transactions give F + T + 2 circles and F + T
        /// + 2 rows. Nothing happens without the container, ViewModel or Item, and the container is
        /// cleared before rebuilding.
        /// </summary>
        public void GenerateTimeline()
        {
            var timelineLayout = View.FindViewById<LinearLayout>(2131296648);

            if (timelineLayout != null)
            {
                if (ViewModel != null && ViewModel.Item != null)
                {
                    var currencyFormatConverter = new CurrencyFormatConverter();

                    timelineLayout.RemoveAllViews();

                    // Any() on an empty collection leaves the count at 0, which skips both the
                    // circle loop and the row block for that kind.
                    var fulfillmentCount = 0;
                    if (ViewModel.Item.Fulfillments.Any())
                        fulfillmentCount = ViewModel.Item.Fulfillments.Count;

                    var transactionCount = 0;
                    if (ViewModel.Item.Transactions.Any())
                        transactionCount = ViewModel.Item.Transactions.Count;

                    // Sizes in dp: 8 for margins, 12 for circles, 54 for line segments and 2 for
                    // line width. Each line-plus-circle step is 54 + 12 = 66dp, equal to the row
                    // height listItemHeight + defaultSize used on the right. So the circles step
                    // down in line with the rows.
                    var defaultMargin = this.Context.ConvertDpToPixel(8f);
                    var verticalMargin = this.Context.ConvertDpToPixel(8f);
                    var defaultSize = this.Context.ConvertDpToPixel(12f);
                    var listItemHeight = this.Context.ConvertDpToPixel(54f);
                    var separatorWidth = this.Context.ConvertDpToPixel(2f);

                    // One horizontal row holds the whole timeline, with circles on the left and
                    // details on the right, 8dp below the top.
                    var timelineItemLayout = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Horizontal,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            TopMargin = defaultMargin
                        }
                    };

                    // The circle column centres its children horizontally, so the 12dp circles
                    // line up over the 2dp lines.
                    var timelineCircleLayout = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Vertical,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };
                    timelineCircleLayout.SetGravity(GravityFlags.CenterHorizontal);

                    // The first circle is pushed down by half its size, 6dp, so it ends 18dp from
                    // the top. Each later circle ends one 66dp step lower, which places every
                    // circle 6dp below the top of its matching row.
                    var greenCircle = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            defaultSize,
                            defaultSize)
                        {
                            TopMargin = defaultSize / 2
                        }
                    };

                    greenCircle.SetBackgroundResource(2131231028);
                    timelineCircleLayout.AddView(greenCircle);

                    // One line segment and circle per fulfillment, matching the fulfillment rows
                    // added later.
                    for (int i = 1; i <= fulfillmentCount; i++)
                    {
                        var separator = new LinearLayout(Activity)
                        {
                            Orientation = global::Android.Widget.Orientation.Horizontal,
                            LayoutParameters = new LinearLayout.LayoutParams(separatorWidth, listItemHeight)
                        };
                        separator.SetBackgroundColor(Color.Argb(255, 224, 224, 224));

                        var blueCircle = new TextView(Activity)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(
                                defaultSize,
                                defaultSize)
                        };

                        blueCircle.SetBackgroundResource(2131231026);

                        timelineCircleLayout.AddView(separator);
                        timelineCircleLayout.AddView(blueCircle);
                    }

                    // Then one segment and circle per transaction. Only the counts matter here, so
                    // the column does not depend on the transaction sort order.
                    for (int i = 1; i <= transactionCount; i++)
                    {
                        var separator = new LinearLayout(Activity)
                        {
                            Orientation = global::Android.Widget.Orientation.Horizontal,
                            LayoutParameters = new LinearLayout.LayoutParams(separatorWidth, listItemHeight)
                        };
                        separator.SetBackgroundColor(Color.Argb(255, 224, 224, 224));

                        var greyCircle = new TextView(Activity)
                        {
                            LayoutParameters = new LinearLayout.LayoutParams(
                                defaultSize,
                                defaultSize)
                        };

                        greyCircle.SetBackgroundResource(2131231026);

                        timelineCircleLayout.AddView(separator);
                        timelineCircleLayout.AddView(greyCircle);
                    }

                    // A last segment and circle always follow, matching the order-creation row
                    // appended at the end of the right column.
                    var lineSeparator = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Horizontal, 
                            LayoutParameters = new LinearLayout.LayoutParams(separatorWidth, listItemHeight)
                    };
                    lineSeparator.SetBackgroundColor(Color.Argb(255, 224, 224, 224));

                    var purpleCircle = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            defaultSize,
                            defaultSize)
                    };

                    purpleCircle.SetBackgroundResource(2131231026);

                    timelineCircleLayout.AddView(lineSeparator);
                    timelineCircleLayout.AddView(purpleCircle);


                    // The detail column fills the width beside the circles, with an 8dp gap.
                    var timelineDetailLayout = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Vertical,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            LeftMargin = verticalMargin
                        }
                    };

                    // The date row has the same 66dp height as the other rows. The "MMMM dd"
                    // pattern gives the full month name and a two-digit day, shown in capitals by
                    // SetAllCaps; month names follow the current culture.
                    var orderDateLabel = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            listItemHeight + defaultSize)
                    };
                    orderDateLabel.SetAllCaps(true);
                    orderDateLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);
                    orderDateLabel.SetText(ViewModel.Item.OrderDate.ToString("MMMM dd"), TextView.BufferType.Normal);

                    timelineDetailLayout.AddView(orderDateLabel);

                    if (fulfillmentCount > 0)
                    {
                        foreach (var item in ViewModel.Item.Fulfillments)
                        {
                            // Each fulfillment row is 66dp tall to match one line-plus-circle step
                            // in the left column.
                            var fulfillmentItem = new LinearLayout(Activity)
                            {
                                Orientation = global::Android.Widget.Orientation.Horizontal, 
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.MatchParent, 
                                    listItemHeight + defaultSize)
                            };

                            var nameLabel = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = verticalMargin,
                                    Weight = 1
                                }
                            };
                            nameLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);

                            var timeLabel = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = verticalMargin
                                }
                            };
                            timeLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);
                            timeLabel.Gravity = GravityFlags.Right;

                            // Builds a product summary for each fulfillment: each detail appends
                            // "Name (quantity) ," and adds its quantity to the item total.
                            // Example: quantities 2 and 1 for Tea and Cake give "Tea (2) ,Cake (1)
                            // ," and a total of 3. Each detail is expected to have an OrderDetail
                            // and a Quantity value.
                            var noOfItemsSet = 0.0;
                            var productsNameSet = "";
                            var productsNameList = item.FulfillmentDetails.ToList();
                            if (productsNameList.Any())
                            {
                                foreach (var product in productsNameList)
                                {
                                    productsNameSet = productsNameSet + product.OrderDetail.ProductGenericName + " (" + product.Quantity.Value + ") ,";
                                    noOfItemsSet = noOfItemsSet + product.Quantity.Value;
                                }
                            }

                            // Drops the trailing " ," left by the loop, so the example becomes
                            // "Tea (2) ,Cake (1)". An empty fulfillment leaves the string empty,
                            // and the length check skips the cut.
                            if (productsNameSet.Length > 2)
                            {
                                productsNameSet = productsNameSet.Substring(0, productsNameSet.Length - 2);
                            }

                            // The plural is used only when the total exceeds 1: 0 and 1 read
                            // "item", and 3 reads "items". The total is a double, so a fractional
                            // total such as 1.5 also reads "items".
                            var itemText = "item";
                            if (noOfItemsSet > 1)
                            {
                                itemText = itemText + "s";
                            }

                            // Two-line text: who fulfilled and how many, then the product summary,
                            // for example "... fulfill 3 items" over "Tea (2) ,Cake (1)".
                            var text = item.CreatedBy + " fulfill " + noOfItemsSet + " " + itemText
                                       + "\n" + productsNameSet;

                            nameLabel.SetText(text, TextView.BufferType.Normal);
                            // "hh:mm tt" gives a 12-hour clock time with an AM/PM designator.
                            timeLabel.SetText(item.CreatedDate.ToString("hh:mm tt"), TextView.BufferType.Normal);

                            fulfillmentItem.AddView(nameLabel);
                            fulfillmentItem.AddView(timeLabel);

                            timelineDetailLayout.AddView(fulfillmentItem);
                        }
                    }

                    if (transactionCount > 0)
                    {
                        // Transactions are copied into a list and sorted by CreatedDate, newest
                        // first, so later payments appear above earlier ones.
                        var transactionList = ViewModel.Item.Transactions.ToList();
                        transactionList = transactionList.OrderByDescending(o => o.CreatedDate).ToList();

                        foreach (var item in transactionList)
                        {
                            // Each transaction row is also 66dp tall, keeping it level with its
                            // circle.
                            var transactionItem = new LinearLayout(Activity)
                            {
                                Orientation = global::Android.Widget.Orientation.Horizontal,
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.MatchParent,
                                    listItemHeight + defaultSize)
                            };

                            // Pill-style label showing the transaction's channel: white capitals
                            // on a background drawable, with padding of 32 and 4 given in raw
                            // pixels rather than dp.
                            var buttonLabel = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                            };
                            buttonLabel.SetAllCaps(true);
                            buttonLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);
                            buttonLabel.SetBackgroundResource(2131231026);
                            buttonLabel.SetTextColor(Color.White);
                            buttonLabel.SetPadding(32, 4, 32, 4);

                            var nameLabel = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = verticalMargin, 
                                        Weight = 1
                                }
                            };
                            nameLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);

                            var timeLabel = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent, 
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = verticalMargin
                                }
                            };
                            timeLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);
                            timeLabel.Gravity = GravityFlags.Right;

                            buttonLabel.SetText(item.Channel, TextView.BufferType.Normal);

                            // Any Type other than exactly "refund" is worded as a payment:
                            // "<amount> payment on <Message> processed by <CashierName>". Refunds
                            // read "<CashierName> refunded <amount> on <Message>".
                            if (item.Type != "refund")
                            {
                                nameLabel.SetText(
                                    currencyFormatConverter.Convert(item.Amount, false, false) + " payment on " + item.Message + " processed by " + item.CashierName,
                                    TextView.BufferType.Normal);
                            }
                            else
                            {
                                nameLabel.SetText(
                                    item.CashierName + " refunded " + currencyFormatConverter.Convert(item.Amount, false, false) + " on " + item.Message,
                                    TextView.BufferType.Normal);
                            }

                            timeLabel.SetText(item.CreatedDate.ToString("hh:mm tt"), TextView.BufferType.Normal);

                            transactionItem.AddView(buttonLabel);
                            transactionItem.AddView(nameLabel);
                            transactionItem.AddView(timeLabel);

                            timelineDetailLayout.AddView(transactionItem);
                        }
                    }

                    // Order-creation row, always last, beside the final circle.
                    var createOrderItem = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Horizontal,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent,
                            listItemHeight + defaultSize)
                    };

                    var channelLabel = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };
                    channelLabel.SetAllCaps(true);
                    channelLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);
                    channelLabel.SetBackgroundResource(2131231026);
                    channelLabel.SetTextColor(Color.White);
                    channelLabel.SetPadding(32, 4, 32, 4);

                    // Width 0 with weight 1 makes the cashier text take exactly the space left
                    // after the channel pill and the time, so long text wraps instead of pushing
                    // the time off the row.
                    var cashierLabel = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            0,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            LeftMargin = verticalMargin, 
                                Weight = 1
                        }
                    };
                    cashierLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);

                    var orderTimeLabel = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            LeftMargin = verticalMargin
                        }
                    };
                    orderTimeLabel.SetTextSize(global::Android.Util.ComplexUnitType.Sp, 14);
                    orderTimeLabel.Gravity = GravityFlags.Right;

                    // Shows the order's channel, its cashier and the time from OrderDate; the same
                    // OrderDate supplies the date row at the top.
                    channelLabel.SetText(ViewModel.Item.Channel, TextView.BufferType.Normal);
                    cashierLabel.SetText(ViewModel.Item.CashierName + " created this order", TextView.BufferType.Normal);
                    orderTimeLabel.SetText(ViewModel.Item.OrderDate.ToString("hh:mm tt"), TextView.BufferType.Normal);

                    createOrderItem.AddView(channelLabel);
                    createOrderItem.AddView(cashierLabel);
                    createOrderItem.AddView(orderTimeLabel);

                    timelineDetailLayout.AddView(createOrderItem);

                    // The circle column goes left of the detail column inside one horizontal row,
                    // which is the only child added to the timeline container.
                    timelineItemLayout.AddView(timelineCircleLayout);
                    timelineItemLayout.AddView(timelineDetailLayout);

                    timelineLayout.AddView(timelineItemLayout);
                }
            }
        }

        /// <summary>
        /// Rebuilds the fulfilled-items list in its container when ViewModel.FulfillItemsVisible is
        /// true; if the flag is false, the container keeps whatever it already holds. Each order
        /// line becomes a row of name, a price column, quantity and line total, followed by one
        /// indented row per nested modifier in OrderDetails1. Once the container is found,
        /// ViewModel is read without a null check.
        /// </summary>
        public void GenerateFulfillItems()
        {
            var mainLinearLayout = View.FindViewById<LinearLayout>(2131296398);

            if (mainLinearLayout != null && ViewModel.FulfillItemsVisible)
            {
                var currencyFormatConverter = new CurrencyFormatConverter();

                mainLinearLayout.RemoveAllViews();
                var itemMargin = this.Context.ConvertDpToPixel(8f);

                // The name label in each line has weight 1, so the remaining labels line up at the
                // right edge.
                foreach (var orderDetail in ViewModel.FulfillItems)
                {
                    // Each line's row has an 8dp top margin separating it from the previous line
                    // or modifier.
                    var itemLayout = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Horizontal,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            TopMargin = itemMargin
                        }
                    };

                    var subItemLayout1 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            Weight = 1
                        }
                    };

                    var subItemLayout2 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            RightMargin = itemMargin * 2
                        }
                    };

                    // subItemLayout3 is a vertical column, with the unit price on top and, when
                    // OiginalPriceVisible is set, the struck-through base price below it.
                    var subItemLayout3 = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Vertical,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };

                    var subItemLayout4 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent, 
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            LeftMargin = itemMargin * 2,
                            RightMargin = itemMargin * 2
                        }
                    };

                    var subItemLayout5 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };

                    var subItemLayout6 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };

                    itemLayout.AddView(subItemLayout1);
                    subItemLayout3.AddView(subItemLayout5);
                    itemLayout.AddView(subItemLayout3);

                    // The base price is shown struck through only when the line is flagged with
                    // OiginalPriceVisible. It is added after the unit price, so it sits below it.
                    if (orderDetail.OiginalPriceVisible)
                    {
                        subItemLayout2.PaintFlags = PaintFlags.StrikeThruText;
                        subItemLayout2.SetText(currencyFormatConverter.Convert(orderDetail.BasePrice, false, false), TextView.BufferType.Normal);
                        subItemLayout3.AddView(subItemLayout2);
                    }

                    itemLayout.AddView(subItemLayout4);
                    itemLayout.AddView(subItemLayout6);

                    mainLinearLayout.AddView(itemLayout);

                    // An outlet name, when present and non-empty, is appended in parentheses:
                    // "Latte" with outlet "North" becomes "Latte (North)".
                    var itemName = orderDetail.ProductGenericName;

                    if (orderDetail.OrderDetailPropertiesModel != null)
                    {
                        if (!string.IsNullOrEmpty(orderDetail.OrderDetailPropertiesModel.OutletName))
                        {
                            itemName = itemName + " (" + orderDetail.OrderDetailPropertiesModel.OutletName + ")";
                        }
                    }

                    subItemLayout1.SetText(
                        itemName,
                        TextView.BufferType.Normal);

                    subItemLayout4.SetText("x" + orderDetail.Quantity, TextView.BufferType.Normal);

                    // DisplayPrice is shown as the line total, and the unit price is derived by
                    // dividing it by Quantity. Example: DisplayPrice 12 and Quantity 3 show 4 per
                    // unit and 12 in total. Quantity must be non-zero, since decimal division by
                    // zero throws.
                    var totalPrice = orderDetail.DisplayPrice;

                    subItemLayout5.SetText(
                        currencyFormatConverter.Convert(totalPrice / (decimal)orderDetail.Quantity, false, false),
                        TextView.BufferType.Normal);

                    subItemLayout6.SetText(
                        currencyFormatConverter.Convert(totalPrice, false, false),
                        TextView.BufferType.Normal);

                    // Nested details are listed right after their parent row, in the same
                    // container, so they read as part of that line.
                    if (orderDetail.OrderDetails1.Any())
                    {
                        foreach (var nestedProduct in orderDetail.OrderDetails1)
                        {
                            // Modifier rows use half the item margin, 4dp, so they sit closer to
                            // their parent line than lines sit to each other.
                            var itemLayout2 = new LinearLayout(Activity)
                            {
                                Orientation = global::Android.Widget.Orientation.Horizontal,
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.MatchParent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    TopMargin = itemMargin / 2
                                }
                            };

                            var subItemLayout7 = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = itemMargin * 2
                                }
                            };

                            var subItemLayout8 = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = itemMargin * 2
                                }
                            };

                            var subItemLayout9 = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.MatchParent,
                                    ViewGroup.LayoutParams.WrapContent)
                            };
                            subItemLayout9.Gravity = GravityFlags.Right;

                            // Modifier rows show the quantity first, then "name (base price)",
                            // then a right-aligned total filling the remaining width.
                            itemLayout2.AddView(subItemLayout8);
                            itemLayout2.AddView(subItemLayout7);
                            itemLayout2.AddView(subItemLayout9);

                            mainLinearLayout.AddView(itemLayout2);

                            subItemLayout7.SetText(nestedProduct.ProductModifierName + " (" + currencyFormatConverter.Convert(nestedProduct.BasePrice, false, false) + ")", TextView.BufferType.Normal);

                            subItemLayout8.SetText("x" + nestedProduct.Quantity, TextView.BufferType.Normal);

                            // The modifier total is BasePrice times Quantity, for example 1.50 × 2
                            // = 3.00; it is computed here rather than read from the model.
                            subItemLayout9.SetText(
                                currencyFormatConverter.Convert(nestedProduct.BasePrice * (decimal)nestedProduct.Quantity, false, false),
                                TextView.BufferType.Normal);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rebuild as GenerateFulfillItems, but for the unfulfilled lines, in its own
        /// container and gated by UnfulfillItemsVisible. The row layout differs: the struck-through
        /// base price, when shown, sits inline after the name instead of in a column under the unit
        /// price. The row order is name, original price, unit price, quantity, total.
        /// </summary>
        public void GenerateUnfulfillItems()
        {
            var mainLinearLayout = View.FindViewById<LinearLayout>(2131296702);

            if (mainLinearLayout != null && ViewModel.UnfulfillItemsVisible)
            {
                var currencyFormatConverter = new CurrencyFormatConverter();

                mainLinearLayout.RemoveAllViews();
                var itemMargin = this.Context.ConvertDpToPixel(8f);

                foreach (var orderDetail in ViewModel.UnfulfillItems)
                {
                    var itemLayout = new LinearLayout(Activity)
                    {
                        Orientation = global::Android.Widget.Orientation.Horizontal,
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.MatchParent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            TopMargin = itemMargin
                        }
                    };

                    var subItemLayout1 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            Weight = 1
                        }
                    };

                    var subItemLayout2 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            RightMargin = itemMargin * 2
                        }
                    };

                    var subItemLayout4 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                        {
                            LeftMargin = itemMargin * 2,
                            RightMargin = itemMargin * 2
                        }
                    };

                    var subItemLayout5 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };

                    var subItemLayout6 = new TextView(Activity)
                    {
                        LayoutParameters = new LinearLayout.LayoutParams(
                            ViewGroup.LayoutParams.WrapContent,
                            ViewGroup.LayoutParams.WrapContent)
                    };

                    itemLayout.AddView(subItemLayout1);
                    // The original price is added before the unit price, so the old price reads to
                    // the left of the current one.
                    if (orderDetail.OiginalPriceVisible)
                    {
                        subItemLayout2.PaintFlags = PaintFlags.StrikeThruText;
                        subItemLayout2.SetText(
                            currencyFormatConverter.Convert(orderDetail.BasePrice, false, false),
                            TextView.BufferType.Normal);
                        itemLayout.AddView(subItemLayout2);
                    }
                    itemLayout.AddView(subItemLayout5);
                    itemLayout.AddView(subItemLayout4);
                    itemLayout.AddView(subItemLayout6);

                    mainLinearLayout.AddView(itemLayout);

                    var itemName = orderDetail.ProductGenericName;

                    if (orderDetail.OrderDetailPropertiesModel != null)
                    {
                        if (!string.IsNullOrEmpty(orderDetail.OrderDetailPropertiesModel.OutletName))
                        {
                            itemName = itemName + " (" + orderDetail.OrderDetailPropertiesModel.OutletName + ")";
                        }
                    }

                    subItemLayout1.SetText(
                        itemName,
                        TextView.BufferType.Normal);

                    subItemLayout4.SetText("x" + orderDetail.Quantity, TextView.BufferType.Normal);

                    // Same derivation as for fulfilled lines: the unit price is DisplayPrice /
                    // Quantity, so Quantity must be non-zero.
                    var totalPrice = orderDetail.DisplayPrice;

                    subItemLayout5.SetText(
                        currencyFormatConverter.Convert(totalPrice / (decimal)orderDetail.Quantity, false, false),
                        TextView.BufferType.Normal);

                    subItemLayout6.SetText(
                        currencyFormatConverter.Convert(totalPrice, false, false),
                        TextView.BufferType.Normal);

                    // Modifier rows are built exactly as in GenerateFulfillItems.
                    if (orderDetail.OrderDetails1.Any())
                    {
                        foreach (var nestedProduct in orderDetail.OrderDetails1)
                        {
                            var itemLayout2 = new LinearLayout(Activity)
                            {
                                Orientation = global::Android.Widget.Orientation.Horizontal,
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.MatchParent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    TopMargin = itemMargin / 2
                                }
                            };

                            var subItemLayout7 = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = itemMargin * 2
                                }
                            };

                            var subItemLayout8 = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.WrapContent,
                                    ViewGroup.LayoutParams.WrapContent)
                                {
                                    LeftMargin = itemMargin * 2
                                }
                            };

                            var subItemLayout9 = new TextView(Activity)
                            {
                                LayoutParameters = new LinearLayout.LayoutParams(
                                    ViewGroup.LayoutParams.MatchParent,
                                    ViewGroup.LayoutParams.WrapContent)
                            };
                            subItemLayout9.Gravity = GravityFlags.Right;

                            itemLayout2.AddView(subItemLayout8);
                            itemLayout2.AddView(subItemLayout7);
                            itemLayout2.AddView(subItemLayout9);

                            mainLinearLayout.AddView(itemLayout2);

                            subItemLayout7.SetText(nestedProduct.ProductModifierName + " (" + currencyFormatConverter.Convert(nestedProduct.BasePrice, false, false) + ")", TextView.BufferType.Normal);

                            subItemLayout8.SetText("x" + nestedProduct.Quantity, TextView.BufferType.Normal);

                            subItemLayout9.SetText(
                                currencyFormatConverter.Convert(nestedProduct.BasePrice * (decimal)nestedProduct.Quantity, false, false),
                                TextView.BufferType.Normal);
                        }
                    }
                }
            }
        }



        #endregion
        /// <summary>
        /// Passes TabLayout selection events to the view model. It derives from Java.Lang.Object
        /// because Xamarin.Android needs a Java peer to hand it to SetOnTabSelectedListener. Only a
        /// change of selection does anything; reselect and unselect are ignored.
        /// </summary>
        public class CustomTabSelectedListener : Java.Lang.Object, TabLayout.IOnTabSelectedListener
        {
            public void OnTabReselected(TabLayout.Tab tab)
            {

            }

            /// <summary>
            /// Tab 0 maps to ChangeView(0), and any other position maps to ChangeView(1), which
            /// with two tabs is the DETAILS tab. When Fragment is null, as after Dispose, the event
            /// does nothing.
            /// </summary>
            public void OnTabSelected(TabLayout.Tab tab)
            {
                if (Fragment != null)
                {
                    if (tab.Position == 0)
                    {
                        Fragment.ViewModel.ChangeView(0);
                    }
                    else
                    {
                        Fragment.ViewModel.ChangeView(1);
                    }
                }
            }

            public void OnTabUnselected(TabLayout.Tab tab)
            {

            }

            /// <summary>
            /// Back-reference set in OnViewCreated and cleared in Dispose.
            /// </summary>
            public OrderListDetailFragment Fragment { get; set; }
        }

        /// <summary>
        /// The layout resource inflated as the fragment's view, given as a literal resource id; the
        /// ids passed to FindViewById in this class are looked up inside it.
        /// </summary>
        protected override int ContentLayoutId
        {
            get
            {
                return 2131493127;
            }
        }

        #region Public & Protected Properties
        /// <summary>
        /// Footer container from the layout. Every footer section is appended to it, and
        /// GenerateFooterItem clears it before rebuilding.
        /// </summary>
        public LinearLayout CartFooterLayout { get; set; }

        /// <summary>
        /// Created empty by GenerateDiscountLayout and stacked over the discount text.
        /// </summary>
        public LinearLayout DiscountButtonLayout { get; set; }

        public FrameLayout DiscountFrameLayout { get; set; }

        public TextView DiscountTextLabel { get; set; }

        public LinearLayout DiscountTextLayout { get; set; }

        public TextView DiscountValueLabel { get; set; }

        /// <summary>
        /// Order-position charge rows keyed by AdditionalChargeId. GenerateFooterItem creates the
        /// map when missing and empties it on every footer rebuild;
        /// GenerateIndividualOrderAdditionalChargeLayout fills it.
        /// </summary>
        public Dictionary<System.Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Subtotal-position charge rows keyed by AdditionalChargeId, with the same lifecycle as
        /// the order map.
        /// </summary>
        public Dictionary<System.Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Final-position charge rows keyed by AdditionalChargeId, with the same lifecycle as the
        /// order map.
        /// </summary>
        public Dictionary<System.Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary { get; set; }

        /// <summary>
        /// Replaced on each footer rebuild, so rows added to it last only until the next
        /// GenerateFooterItem.
        /// </summary>
        public LinearLayout OrderAdditionalChargeTextLayout { get; set; }

        public LinearLayout PromotionTextLayout { get; set; }

        public TextView PromotionTextLabel { get; set; }

        public TextView PromotionValueLabel { get; set; }

        public TextView RoundingTextLabel { get; set; }

        public LinearLayout RoundingTextLayout { get; set; }

        public TextView RoundingValueLabel { get; set; }

        public LinearLayout SubtotalAdditionalChargeTextLayout { get; set; }

        public TextView SubtotalTextLabel { get; set; }

        public LinearLayout SubtotalTextLayout { get; set; }

        public TextView SubtotalValueLabel { get; set; }

        public LinearLayout TaxButtonLayout { get; set; }

        public FrameLayout TaxFrameLayout { get; set; }

        public TextView TaxTextLabel { get; set; }

        public LinearLayout TaxTextLayout { get; set; }

        public TextView TaxValueLabel { get; set; }

        public LinearLayout TotalAdditionalChargeTextLayout { get; set; }

        public TextView TotalTextLabel { get; set; }

        public LinearLayout TotalTextLayout { get; set; }

        public TextView TotalValueLabel { get; set; }

        /// <summary>
        /// Resolved from the application container on every access rather than cached, so each read
        /// in RefreshBinding makes a new Resolve call.
        /// </summary>
        private OrderViewModel OrderViewModel
        {
            get
            {
                return ((IDependencyResolver)Intersoft.AppFramework.Container.Current).Resolve<OrderViewModel>();
            }
        }

        /// <summary>
        /// Kept so Dispose can clear its Fragment reference.
        /// </summary>
        private CustomTabSelectedListener TabListener { get; set; }

        /// <summary>
        /// Set in OnViewCreated; it stays null when the layout has no tab strip.
        /// </summary>
        public TabLayout TabLayout { get; set; } 
        #endregion

    }
}
