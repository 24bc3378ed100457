/*
 * Displays the checkout cart as a recycler list and builds the summary footer below it in code.
 * That footer holds rows for order-level charges, promotion, discount, subtotal-level charges,
 * subtotal, tax, final-level charges, rounding and total. OnViewCreated creates the three id-keyed
 * row maps, finds CartFooterLayout, builds the empty rows with GenerateFooterItem and then fills
 * them with RefreshBinding. Afterwards the container's OrderViewModel drives updates through
 * PropertyChanged names used as commands: "RefreshBinding" rewrites the footer text and
 * "ReloadData" drops the per-charge rows. The page view model's "GenerateLayout" rebuilds the
 * whole footer. Additional-charge rows are created the first time a charge id is seen and are then
 * updated in place through the maps.
 */
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Com.Wang.Avi;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;
using Intersoft.Fensalix.ViewModels;
using cyleTec;
using cyleTec.Content;
using cyleTec.Converters;
using cyleTec.Core.BindingProviders;
using cyleTec.DomainModels.Commerce;
using cyleTec.DomainModels.Content;
using cyleTec.Models;
using cyleTec.Services;
using cyleTec.ViewModels;
using cymeTia.Android.Adapters;
using cymeTia.Android.Dialogs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using ZXing;

namespace cymeTia.Android.Fragments
{
    /// <summary>
    /// Payment cart screen whose list rows come from PaymentCartViewModel; the footer is built by
    /// hand rather than bound, and the summary labels are exposed as public properties.
    /// </summary>
    [ImportBinding(typeof(ExpressPaymentCartBindingProvider))]
    public class PaymentFragment : RecyclerViewFragment<PaymentCartViewModel>
    {
        public PaymentFragment()
        {
        }

        /// <summary>
        /// JNI constructor that the Xamarin.Android runtime uses when it has to wrap an existing
        /// Java fragment instance.
        /// </summary>
        public PaymentFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolved from the container on every read; this class only reads GeneralSettings from
        /// it.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        /// <summary>
        /// These four layout ids are handed to the RecyclerViewFragment base, which inflates the
        /// content, header, default item and footer views. The footer's CartFooterLayout is then
        /// filled in code.
        /// </summary>
        protected override int ContentLayoutId
        {
            get { return Resource.Layout.payment_ccart_layout; }
        }

        protected override int HeaderLayoutId
        {
            get { return Resource.Layout.cart_header_layout; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.cart_item_layout; }
        }

        protected override int FooterLayoutId
        {
            get { return Resource.Layout.payment_cart_footer_layout; }
        }

        /// <summary>
        /// Resolved on every access, so every use in this class goes to whatever instance the
        /// container returns at that moment.
        /// </summary>
        OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        /// <summary>
        /// Parent of every footer row; GenerateFooterItem clears it and re-adds the rows in a fixed
        /// top-to-bottom order.
        /// </summary>
        public LinearLayout CartFooterLayout { get; set; }

        /// <summary>
        /// Discount and tax rows are FrameLayouts, so the text row and an empty button layout of
        /// the same size sit on top of each other.
        /// </summary>
        public FrameLayout DiscountFrameLayout { get; set; }

        public LinearLayout DiscountTextLayout { get; set; }

        public TextView DiscountTextLabel { get; set; }

        public TextView DiscountValueLabel { get; set; }

        public LinearLayout DiscountButtonLayout { get; set; }

        public LinearLayout SubtotalTextLayout { get; set; }

        public TextView SubtotalTextLabel { get; set; }

        public TextView SubtotalValueLabel { get; set; }

        /// <summary>
        /// RefreshBinding hides this whole frame when the order is tax inclusive, which takes the
        /// overlaid TaxButtonLayout with it.
        /// </summary>
        public FrameLayout TaxFrameLayout { get; set; }

        public LinearLayout TaxTextLayout { get; set; }

        public TextView TaxTextLabel { get; set; }

        public TextView TaxValueLabel { get; set; }

        public LinearLayout TaxButtonLayout { get; set; }

        public LinearLayout PromotionTextLayout { get; set; }

        public TextView PromotionTextLabel { get; set; }

        public TextView PromotionValueLabel { get; set; }

        public LinearLayout TotalTextLayout { get; set; }

        public TextView TotalTextLabel { get; set; }

        public TextView TotalValueLabel { get; set; }

        /// <summary>
        /// Vertical containers like this one hold one child row per additional charge. The three
        /// containers correspond to the AdditionalCharge.Position values "order", "subtotal" and
        /// "final".
        /// </summary>
        public LinearLayout OrderAdditionalChargeTextLayout { get; set; }

        /// <summary>
        /// Maps an AdditionalChargeId to its row inside OrderAdditionalChargeTextLayout, so later
        /// refreshes update the same labels instead of adding rows. Created in OnViewCreated and
        /// cleared whenever the rows are removed.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualOrderAdditionalLayoutDictionary { get; set; }

        public LinearLayout SubtotalAdditionalChargeTextLayout { get; set; }

        /// <summary>
        /// Same role as the order map, for rows inside SubtotalAdditionalChargeTextLayout.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualSubtotalAdditionalLayoutDictionary { get; set; }

        public LinearLayout TotalAdditionalChargeTextLayout { get; set; }

        /// <summary>
        /// Same role as the order map, for rows inside TotalAdditionalChargeTextLayout.
        /// </summary>
        public Dictionary<Guid, AdditionalChargeItemLayout> IndividualTotalAdditionalLayoutDictionary { get; set; }

        public LinearLayout RoundingTextLayout { get; set; }

        public TextView RoundingTextLabel { get; set; }

        public TextView RoundingValueLabel { get; set; }

        public AVLoadingIndicatorView ProgressBar { get; set; }

        public AppViewModel AppViewModel
        {
            get { return Container.Current.Resolve<AppViewModel>(); }
        }

        /// <summary>
        /// Creates or updates the footer row for one additional-charge property. The "order",
        /// "subtotal" or "final" position picks the container and map. On the first call for an id,
        /// the Generate method builds the row with its name and amount already set. It leaves both
        /// labels null, so nothing is written twice. On later calls the stored labels receive the
        /// current name and formatted amount. A property with no AdditionalChargeId, or any other
        /// position string, changes nothing.
        /// </summary>
        void HandleAdditionalChargeBinding(OrderProperty property)
        {
            var c = new CurrencyFormatConverter();

            TextView titleLabel = null;
            TextView valueLabel = null;
            // Position strings are compared exactly, so a value in another case such as "Order"
            // matches no branch and gets no row.
            if (property.AdditionalCharge.Position == "order")
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    // A new id creates a row here and stays in the map until ClearAdditionalCharge
                    // or GenerateFooterItem empties it.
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
            else if (property.AdditionalCharge.Position == "subtotal")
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
            else if (property.AdditionalCharge.Position == "final")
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

            // The labels are only non-null in the update path; a freshly created row already
            // carries this text.
            if (titleLabel != null)
                titleLabel.Text = property.Name;

            if (valueLabel != null)
                valueLabel.Text = (string)c.Convert(property.Amount, false, false);
        }

        /// <summary>
        /// Copies the current order figures into the footer labels and creates or updates
        /// additional-charge rows. It needs the labels from GenerateFooterItem, so it runs after
        /// the footer is built; values stay "0" until it runs. The guard checks
        /// ViewModel.OrderViewModel, while the tax, promotion, rounding and charge visibility flags
        /// are read from the container's OrderViewModel.
        /// </summary>
        void RefreshBinding()
        {
            var c = new CurrencyFormatConverter();
            var d = new DiscountAmountConverter();

            if (ViewModel != null && ViewModel.OrderViewModel != null)
            {
                // Inclusive tax is already part of the prices, so the separate tax row is hidden;
                // otherwise it is shown again.
                if (OrderViewModel.Order.TaxInclusive)
                {
                    TaxFrameLayout.Visibility = ViewStates.Gone;
                }
                else
                {
                    TaxFrameLayout.Visibility = ViewStates.Visible;
                }

                DiscountTextLabel.Text = ViewModel.OrderViewModel.DiscountText;
                // Discount and promotion amounts go through DiscountAmountConverter, while
                // subtotal, total, tax and rounding use CurrencyFormatConverter, so the two groups
                // can be formatted differently.
                DiscountValueLabel.Text = (string)d.Convert(ViewModel.OrderViewModel.DiscountValue, false);
                SubtotalValueLabel.Text = (string)c.Convert(ViewModel.OrderViewModel.SubtotalPrice, false, false);
                TotalValueLabel.Text = (string)c.Convert(ViewModel.OrderViewModel.TotalPrice, false, false);
                TaxTextLabel.Text = ViewModel.OrderViewModel.TaxText;
                TaxValueLabel.Text = (string)c.Convert(ViewModel.OrderViewModel.TaxValue, false, false);


                // Promotion and rounding rows are collapsed with Gone, so they take no space in
                // the footer when their flags are false.
                PromotionTextLayout.Visibility = OrderViewModel.PromotionLabelVisible ? ViewStates.Visible : ViewStates.Gone;
                PromotionTextLabel.Text = ViewModel.OrderViewModel.PromotionText;
                PromotionValueLabel.Text = (string)d.Convert(ViewModel.OrderViewModel.PromotionPrice, false);

                RoundingTextLayout.Visibility = OrderViewModel.RoundingVisible ? ViewStates.Visible : ViewStates.Gone;
                RoundingValueLabel.Text = (string)c.Convert(ViewModel.OrderViewModel.RoundingValue, false, false);

                OrderAdditionalChargeTextLayout.Visibility = OrderViewModel.OrderAdditionalChargeLayoutVisible ? ViewStates.Visible : ViewStates.Gone;

                // Only properties of type "additional_charge" that carry an AdditionalCharge
                // object get a row. A null Properties list leaves the existing charge rows
                // unchanged.
                if (ViewModel.OrderViewModel.Order.Properties != null)
                {
                    foreach (var p in ViewModel.OrderViewModel.Order.Properties)
                    {
                        if (p.Type == "additional_charge" && p.AdditionalCharge != null)
                        {
                            HandleAdditionalChargeBinding(p);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the rounding row: a vertical wrapper with 16dp side margins holding a 1dp grey
        /// line above a 32dp row of label and value. The fields it sets are the ones RefreshBinding
        /// writes to.
        /// </summary>
        void GenerateRoundingLayout()
        {
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);
            RoundingTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            RoundingTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var detailLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            detailLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            // Weight 1 makes the title take all leftover width in the horizontal row, which pushes
            // the value label to the right edge.
            RoundingTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent){ Weight = 1}
            };
            if (ViewModel != null)
                RoundingTextLabel.Text = ViewModel.Resources.GetString("Rounding");

            RoundingValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent),
                Text = "0"
            };
            RoundingValueLabel.SetTextColor(Color.Black);

            // Zero margin lets the line span the full width of the wrapper, which itself is inset
            // 16dp from each side of the footer.
            var height = this.Context.ConvertDpToPixel(1); // 1dp
            var margin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            detailLayout.AddView(RoundingTextLabel);
            detailLayout.AddView(RoundingValueLabel);
            // The separator is added before the detail row, so the line appears above the rounding
            // figures.
            RoundingTextLayout.AddView(separator);
            RoundingTextLayout.AddView(detailLayout);
            CartFooterLayout.AddView(RoundingTextLayout);
        }

        /// <summary>
        /// Removes every additional-charge row and forgets the ids together. The next
        /// RefreshBinding then creates fresh rows through HandleAdditionalChargeBinding. Clearing
        /// only one side would leave labels that are no longer on screen, or rows that never get
        /// updated.
        /// </summary>
        void ClearAdditionalCharge()
        {
            OrderAdditionalChargeTextLayout.RemoveAllViews();
            SubtotalAdditionalChargeTextLayout.RemoveAllViews();
            TotalAdditionalChargeTextLayout.RemoveAllViews();

            IndividualOrderAdditionalLayoutDictionary.Clear();
            IndividualSubtotalAdditionalLayoutDictionary.Clear();
            IndividualTotalAdditionalLayoutDictionary.Clear();
        }

        /// <summary>
        /// Builds one order-level charge row: a 32dp label and value line with a 1dp grey line
        /// below it. The row is stored under the charge id when there is one and then added to
        /// OrderAdditionalChargeTextLayout. OrderAdditionalChargeTextLayout and the order map must
        /// already exist.
        /// </summary>
        public void GenerateIndividualOrderAdditionalChargeLayout(OrderProperty property)
        {
            var c = new CurrencyFormatConverter();
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);

            // -1 and -2 are Android's MatchParent and WrapContent values, the same pair the other
            // charge rows spell out by name.
            var centerLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(-1, -2)
            };

            var detailLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            detailLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var titleLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            var valueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            valueLabel.SetTextColor(Color.Black);

            // With a null property the row shows the localized "AdditionalChargeText" title and a
            // value of "0", and it is not put in any map.
            if (property != null)
            {
                titleLabel.Text = property.Name;
            }
            else if (ViewModel != null)
            {
                titleLabel.Text = ViewModel.Resources.GetString("AdditionalChargeText");
            }

            valueLabel.Text = property != null ? (string)c.Convert(property.Amount, false, false) : "0";


            var height = this.Context.ConvertDpToPixel(1); // 1dp
            var margin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            detailLayout.AddView(titleLabel);
            detailLayout.AddView(valueLabel);

            // Here the separator comes after the detail row, below it; the subtotal and final
            // charge rows place it above.
            centerLayout.AddView(detailLayout);
            centerLayout.AddView(separator);

            var itemLayout = new AdditionalChargeItemLayout()
            {
                Container = centerLayout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            // When the id is already in the map, the new row is still added to the container but
            // the map keeps pointing at the earlier row.
            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualOrderAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualOrderAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, itemLayout);
                    }
                }
            }

            OrderAdditionalChargeTextLayout.AddView(centerLayout);
        }

        /// <summary>
        /// Creates the empty vertical container for order-level charge rows with 16dp side margins;
        /// it is the first child of the footer.
        /// </summary>
        void GenerateOrderAdditionalChargeLayout()
        {
            var margin = this.Context.ConvertDpToPixel(16);
            OrderAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                {
                    LeftMargin = margin,
                    RightMargin = margin
                }
            };

            CartFooterLayout.AddView(OrderAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Same row construction as the order-level version, but the separator is placed above the
        /// detail line. The row is stored in the subtotal map and added to
        /// SubtotalAdditionalChargeTextLayout.
        /// </summary>
        public void GenerateIndividualSubtotalAdditionalChargeLayout(OrderProperty property)
        {
            var c = new CurrencyFormatConverter();
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);

            var centerLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };

            var detailLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            detailLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var titleLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            var valueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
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

            valueLabel.Text = property != null ? (string)c.Convert(property.Amount, false, false) : "0";

            var height = this.Context.ConvertDpToPixel(1); // 1dp
            var margin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            detailLayout.AddView(titleLabel);
            detailLayout.AddView(valueLabel);
            // Separator first, then the detail line, so each subtotal charge row is topped by a
            // grey line.
            centerLayout.AddView(separator);
            centerLayout.AddView(detailLayout);

            var itemLayout = new AdditionalChargeItemLayout()
            {
                Container = centerLayout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualSubtotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualSubtotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, itemLayout);
                    }
                }
            }

            SubtotalAdditionalChargeTextLayout.AddView(centerLayout);
        }

        /// <summary>
        /// Container for subtotal-level charge rows; GenerateFooterItem places it after the
        /// discount row and before the subtotal line.
        /// </summary>
        void GenerateSubtotalAdditionalChargeLayout()
        {
            var margin = this.Context.ConvertDpToPixel(16);
            SubtotalAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                {
                    LeftMargin = margin,
                    RightMargin = margin
                }
            };
            CartFooterLayout.AddView(SubtotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Same as the subtotal version, for "final" charges. Here the row is attached to
        /// TotalAdditionalChargeTextLayout before it is registered in the map, which gives the same
        /// result as registering first.
        /// </summary>
        public void GenerateIndividualTotalAdditionalChargeLayout(OrderProperty property)
        {
            var c = new CurrencyFormatConverter();
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);

            var centerLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
            };

            var detailLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            detailLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var titleLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };

            var valueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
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

            valueLabel.Text = property != null ? (string)c.Convert(property.Amount, false, false) : "0";

            var height = this.Context.ConvertDpToPixel(1); // 1dp
            var margin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            detailLayout.AddView(titleLabel);
            detailLayout.AddView(valueLabel);
            centerLayout.AddView(separator);
            centerLayout.AddView(detailLayout);

            TotalAdditionalChargeTextLayout.AddView(centerLayout);
            var itemLayout = new AdditionalChargeItemLayout()
            {
                Container = centerLayout,
                TitleLabel = titleLabel,
                ValueLabel = valueLabel
            };

            if (property != null)
            {
                if (property.AdditionalChargeId.HasValue)
                {
                    if (!IndividualTotalAdditionalLayoutDictionary.ContainsKey(property.AdditionalChargeId.Value))
                    {
                        IndividualTotalAdditionalLayoutDictionary.Add(property.AdditionalChargeId.Value, itemLayout);
                    }
                }
            }
        }

        /// <summary>
        /// Container for final-level charge rows; it sits between the tax row and the rounding row.
        /// </summary>
        void GenerateTotalAdditionalChargeLayout()
        {
            var margin = this.Context.ConvertDpToPixel(16);
            TotalAdditionalChargeTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                {
                    LeftMargin = margin,
                    RightMargin = margin
                }
            };
            CartFooterLayout.AddView(TotalAdditionalChargeTextLayout);
        }

        /// <summary>
        /// Builds the promotion row with a localized title, a value of "0" and a grey line below
        /// it. RefreshBinding later sets its visibility, text and amount.
        /// </summary>
        void GeneratePromotionLayout()
        {
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);
            PromotionTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            PromotionTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            var detailLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            detailLayout.SetVerticalGravity(GravityFlags.CenterVertical);

            PromotionTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent) { Weight = 1 }
            };
            if (ViewModel != null)
                PromotionTextLabel.Text = ViewModel.Resources.GetString("Promotion");

            PromotionValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            PromotionValueLabel.SetTextColor(Color.Black);
            PromotionValueLabel.Text = "0";

            var height = this.Context.ConvertDpToPixel(1); // 1dp
            var margin = this.Context.ConvertDpToPixel(0);
            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin,
                    Gravity = GravityFlags.Bottom
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            detailLayout.AddView(PromotionTextLabel);
            detailLayout.AddView(PromotionValueLabel);
            // Detail first and separator second, so the line appears under the promotion figures.
            PromotionTextLayout.AddView(detailLayout);
            PromotionTextLayout.AddView(separator);
            CartFooterLayout.AddView(PromotionTextLayout);
        }

        /// <summary>
        /// The total row is a single 32dp horizontal line with 16dp margins and no wrapper or
        /// separator of its own; GenerateFooterItem puts a separator just above it.
        /// </summary>
        void GenerateTotalLayout()
        {
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);
            TotalTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight){
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            TotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            TotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent){ Weight = 1 }
            };
            if (ViewModel != null)
                TotalTextLabel.Text = ViewModel.Resources.GetString("Total");

            TotalValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            TotalValueLabel.SetTextColor(Color.Black);
            TotalValueLabel.Text = "0";

            TotalTextLayout.AddView(TotalTextLabel);
            TotalTextLayout.AddView(TotalValueLabel);
            CartFooterLayout.AddView(TotalTextLayout);
        }

        /// <summary>
        /// The subtotal row has the same shape as the total row; its value starts at "0" until
        /// RefreshBinding runs.
        /// </summary>
        void GenerateSubtotalLayout()
        {
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);
            SubtotalTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            SubtotalTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            SubtotalTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent){ Weight = 1 }
            };
            if (ViewModel != null)
                SubtotalTextLabel.Text = ViewModel.Resources.GetString("Subtotal");

            SubtotalValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            SubtotalValueLabel.SetTextColor(Color.Black);
            SubtotalValueLabel.Text = "0";

            SubtotalTextLayout.AddView(SubtotalTextLabel);
            SubtotalTextLayout.AddView(SubtotalValueLabel);
            CartFooterLayout.AddView(SubtotalTextLayout);
        }

        /// <summary>
        /// Adds a standalone 1dp light grey line inset 16dp on both sides, matching the row
        /// margins.
        /// </summary>
        void GenerateSeparator()
        {
            var height = this.Context.ConvertDpToPixel(1); // 1dp
            var margin = this.Context.ConvertDpToPixel(16);
            var separator = new LinearLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, height)
                {
                    LeftMargin = margin,
                    RightMargin = margin
                }
            };
            separator.SetBackgroundColor(global::Android.Graphics.Color.Argb(255, 220, 220, 220));

            CartFooterLayout.AddView(separator);
        }

        /// <summary>
        /// Builds the discount row as a 32dp FrameLayout. It holds a text line and an empty
        /// LinearLayout of the same size; the empty layout is added second and so is drawn on top
        /// of the text.
        /// </summary>
        void GenerateDiscountLayout()
        {
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);
            DiscountFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            DiscountTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            DiscountTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            DiscountTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent){ Weight = 1 }
            };
            if (ViewModel != null)
                DiscountTextLabel.Text = ViewModel.Resources.GetString("Discount");

            DiscountValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            DiscountValueLabel.SetTextColor(Color.Black);
            DiscountValueLabel.Text = "0";

            // The button layout has no children here; its margins match the text line so both
            // cover the same area.
            DiscountButtonLayout = new LinearLayout(Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            DiscountTextLayout.AddView(DiscountTextLabel);
            DiscountTextLayout.AddView(DiscountValueLabel);
            DiscountFrameLayout.AddView(DiscountTextLayout);
            DiscountFrameLayout.AddView(DiscountButtonLayout);
            CartFooterLayout.AddView(DiscountFrameLayout);
        }

        /// <summary>
        /// Same construction as the discount row, for tax. RefreshBinding toggles TaxFrameLayout as
        /// a whole.
        /// </summary>
        void GenerateTaxLayout()
        {
            var spaceHeight = this.Context.ConvertDpToPixel(32);
            var spaceMargin = this.Context.ConvertDpToPixel(16);
            TaxFrameLayout = new FrameLayout(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, spaceHeight)
            };
            TaxTextLayout = new LinearLayout(Activity)
            {
                Orientation = Orientation.Horizontal,
                LayoutParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };
            TaxTextLayout.SetVerticalGravity(GravityFlags.CenterVertical);
            TaxTextLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent){ Weight = 1 }
            };
            if (ViewModel != null)
                TaxTextLabel.Text = ViewModel.Resources.GetString("Tax");

            TaxValueLabel = new TextView(Activity)
            {
                LayoutParameters = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent)
            };
            TaxValueLabel.SetTextColor(Color.Black);
            TaxValueLabel.Text = "0";

            TaxButtonLayout = new LinearLayout(Activity)
            {
                LayoutParameters = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
                {
                    LeftMargin = spaceMargin,
                    RightMargin = spaceMargin
                }
            };


            TaxTextLayout.AddView(TaxTextLabel);
            TaxTextLayout.AddView(TaxValueLabel);
            TaxFrameLayout.AddView(TaxTextLayout);
            TaxFrameLayout.AddView(TaxButtonLayout);
            CartFooterLayout.AddView(TaxFrameLayout);
        }

        /// <summary>
        /// Rebuilds the whole footer from scratch; the call order below fixes the top-to-bottom
        /// order of the rows. It relies on the three maps from OnViewCreated and does nothing if
        /// CartFooterLayout is null. It does not fill in values, so labels show "0" and no charge
        /// rows exist until the next RefreshBinding.
        /// </summary>
        void GenerateFooterItem()
        {
            if (CartFooterLayout != null)
            {
                // All views are removed first, so a second call does not duplicate rows. The id
                // maps are cleared with them, so the next refresh creates new rows.
                CartFooterLayout.RemoveAllViews();
                IndividualOrderAdditionalLayoutDictionary.Clear();
                IndividualSubtotalAdditionalLayoutDictionary.Clear();
                IndividualTotalAdditionalLayoutDictionary.Clear();

                // Resulting order: order charges, promotion, discount, subtotal charges, line,
                // subtotal, line, tax, final charges, rounding, line, total. Subtotal-level
                // charges therefore appear above the subtotal figure.
                GenerateOrderAdditionalChargeLayout();
                GeneratePromotionLayout();
                GenerateDiscountLayout();
                GenerateSubtotalAdditionalChargeLayout();
                GenerateSeparator();
                GenerateSubtotalLayout();
                GenerateSeparator();
                GenerateTaxLayout();
                GenerateTotalAdditionalChargeLayout();
                GenerateRoundingLayout();
                GenerateSeparator();
                GenerateTotalLayout();
            }
        }

        /// <summary>
        /// Pause and resume are written to the app activity log under the "Checkout" category.
        /// </summary>
        public override void OnPause()
        {
            base.OnPause();
            AppViewModel.AddActivityLog("Payment Fragment Paused", "Checkout", "");
        }

        public override void OnResume()
        {
            base.OnResume();
            AppViewModel.AddActivityLog("Payment Fragment Resumed", "Checkout", "");
        }

        /// <summary>
        /// Once the order status is "completed", every bar item is removed before the base class
        /// handles the menu. The Count check skips the clear when the list is already empty. Among
        /// the methods shown, only Initialize adds bar items.
        /// </summary>
        public override void OnPrepareOptionsMenu(IMenu menu)
        {
            if (BarItems.Count > 0 && OrderViewModel.Order != null && OrderViewModel.Order.Status == "completed")
            {
                BarItems.Clear();
            }
            base.OnPrepareOptionsMenu(menu);
        }

        /// <summary>
        /// The base class handles the selection first and its result is returned unchanged. Any
        /// checkable item is treated as the fulfil toggle; of the items added in Initialize, only
        /// FulfillOrderButton is checkable.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var o = base.OnOptionsItemSelected(item);

            if (item.IsCheckable)
            {
                // The order view model takes the item's current check state; nothing else in this
                // class writes this flag.
                OrderViewModel.FulfillOrderAutomatically = item.IsChecked;

                // Any exception from building or writing this log line is swallowed, so a missing
                // Order or Logger does not stop the AddLog call below.
                try
                {
                    ViewModel.Logger.Info("Fulfillment for " + OrderViewModel.Order.OrderId.ToString() + "change to " + (item.IsChecked ? "true" : "false"));
                }
                catch
                {
                }

                if (item.IsChecked)
                {
                    OrderViewModel.AddLog("Fulfill order is checked");
                }
                else
                {
                    OrderViewModel.AddLog("Fulfill order is not checked");
                }
            }

            return o;
        }

        /// <summary>
        /// The property names act as commands from the order view model: "RefreshBinding" rewrites
        /// the footer values, and "ReloadData" only removes the charge rows, which the next refresh
        /// recreates.
        /// </summary>
        void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "RefreshBinding")
            {
                RefreshBinding();
            }
            else if (e.PropertyName == "ReloadData")
            {
                ClearAdditionalCharge();
            }
        }

        /// <summary>
        /// "GenerateLayout" from the page view model rebuilds the footer rows. The values stay at
        /// their defaults until a later RefreshBinding.
        /// </summary>
        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);
            if (e.PropertyName == "GenerateLayout")
            {
                GenerateFooterItem();
            }
        }

        /// <summary>
        /// Registers the menu items, removes padding and subscribes to
        /// OrderViewModel.PropertyChanged, which Dispose removes again. It also sets the template
        /// selector for list cells. Titles come from the localization resource, except the three
        /// server items, whose titles are fixed English text.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            var listingService = Container.Current.Resolve<AppEcosystemListing>();


            var localizationService = Intersoft.Fensalix.ServiceProvider.GetService<ILocalizationService>();
            var resource = localizationService.GetResource();
            // BarItem initialization
            AddBarItem(new BarItem("AddNoteButton", resource.GetString("AddNote"))
            {
                ShowAsAction = ShowAsAction.Never
            });

            AddBarItem(new BarItem("EditNoteButton", resource.GetString("EditNote"))
            {
                ShowAsAction = ShowAsAction.Never
            });

            // The customer items are offered only when AllowanceEnable is false.
            if (!listingService.AllowanceEnable)
            {
                AddBarItem(new BarItem("AddCustomerButton", resource.GetString("AddCustomer"))
                {
                    ShowAsAction = ShowAsAction.Never
                });

                AddBarItem(new BarItem("ChangeCustomerButton", resource.GetString("ChangeCustomer"))
                {
                    ShowAsAction = ShowAsAction.Never
                });

                AddBarItem(new BarItem("RemoveCustomerButton", resource.GetString("RemoveCustomer"))
                {
                    ShowAsAction = ShowAsAction.Never
                });
            }

            AddBarItem(new BarItem("PromotionButton", resource.GetString("Promotion"))
            {
                ShowAsAction = ShowAsAction.Never
            });

            AddBarItem(new BarItem("FulfillOrderButton", resource.GetString("FulfillOrder"))
            {
                IsCheckable = true,
                ShowAsAction = ShowAsAction.Never
            });

            // The server items are added only when ServiceEnable is true.
            if (listingService.ServiceEnable)
            {
                AddBarItem(new BarItem("AddServerButton", "Add Server")
                {
                    ShowAsAction = ShowAsAction.Never
                });

                AddBarItem(new BarItem("ChangeServerButton", "Change Server")
                {
                    ShowAsAction = ShowAsAction.Never
                });

                AddBarItem(new BarItem("RemoveServerButton", "Remove Server")
                {
                    ShowAsAction = ShowAsAction.Never
                });
            }
            // Appearance initialization
            Appearance.Padding = new Intersoft.Fensalix.Android.v7.ComponentModels.Thickness(0, 0, 0, 0);

            // Field initialization
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;

            // Maps each cell key to its layout. The lambda picks a key for each list item.
            CellTemplateSelector = new ViewTemplateSelector(new Dictionary<string, int> {
                { "OrderDetailCell", Resource.Layout.payment_cart_item_layout },
                { "ModifierCell", Resource.Layout.modifier_payment_cart_layout },
            },
                (int indexPath, object item) =>
                {
                    // Only an OrderDetail with a null Modifier uses the normal cart row. Anything
                    // else, including an OrderDetail that has a Modifier, a non-OrderDetail item
                    // or null, gets the modifier row.
                    var i = item as OrderDetail;
                    if (i != null && i.Modifier == null)
                    {
                        return "OrderDetailCell";
                    }
                    else
                    {
                        return "ModifierCell";
                    }
                }
            );
        }

        /// <summary>
        /// Enables the up arrow when hosted in an AppCompatActivity with a support action bar. It
        /// then copies the default fulfil setting into the check state of the fulfil menu item, if
        /// that item was added.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();
            var activity = this.Activity as AppCompatActivity;
            if (activity != null)
            {
                if (activity.SupportActionBar != null)
                {
                    activity.SupportActionBar.SetHomeButtonEnabled(true);
                    activity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                }
            }

            // Only the check mark is set here; OrderViewModel.FulfillOrderAutomatically is not
            // changed until the user selects the item.
            var barItem = BarItems.FirstOrDefault(o => o.Name == "FulfillOrderButton");

            if (barItem != null)
            {
                barItem.IsChecked = CommerceAppSettings.GeneralSettings.FulfillOrderAutomatically;
            }
        }

        /// <summary>
        /// The steps run in a required order. The maps must exist before GenerateFooterItem clears
        /// them. The footer container must be found before rows are added. RefreshBinding needs the
        /// labels those rows create.
        /// </summary>
        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            var delayed = CommerceAppSettings.GeneralSettings.DelayPaymentMasterDetailNavigation;

            IndividualOrderAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualSubtotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();
            IndividualTotalAdditionalLayoutDictionary = new Dictionary<Guid, AdditionalChargeItemLayout>();

            // CartFooterLayout must be present in the inflated layout; without it no rows are
            // built, and the labels RefreshBinding writes to stay unset.
            CartFooterLayout = View.FindViewById<LinearLayout>(Resource.Id.CartFooterLayout);
            GenerateFooterItem();
            RefreshBinding();
        }

        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);
            var delayBlur = CommerceAppSettings.GeneralSettings.DelayPaymentMasterDetailNavigation;
        }

        /// <summary>
        /// Removes the order view model handler added in Initialize before base disposal, so the
        /// handler stops receiving that instance's events after this fragment is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (OrderViewModel != null)
            {
                OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
