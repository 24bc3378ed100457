/*
 * Draws one restaurant table as a square or round tile that shows its alias, its guest count and a
 * background that reflects its orders and the visible list mode. A caller sets Data (and
 * TableLayout, for clicks), then calls GenerateView once to build the child views, then calls
 * RefreshBinding whenever the table's orders or the app's list mode change. RefreshBinding reads
 * the child views that GenerateView creates, so it must come after it. A handler on the order view
 * model rewrites the name label while a check-in timer runs, and Dispose detaches that handler and
 * the button click handler.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Intersoft.Fensalix.Android;
using Intersoft.AppFramework.Droid;
using Intersoft.AppFramework;
using Container = Intersoft.AppFramework.Container;
using Intersoft.Fensalix;
using Java.Util;
using System.Linq;
using Intersoft.Fensalix.Drawing;
using cyleTec;
using cyleTec.ViewModels;
using cyleTec.DomainModels.Commerce;
using System.ComponentModel;
using System.Globalization;
using Color = Android.Graphics.Color;
using Orientation = Android.Widget.Orientation;

namespace pelleNor.Android
{
    public class TableWidget : FrameLayout
    {
        /// <summary>
        /// Runtime constructor used when the managed wrapper is recreated for an existing Java
        /// object; it still subscribes to the view model so the name label keeps updating.
        /// </summary>
        protected TableWidget(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Initialize();
        }

        public TableWidget(Context context) : base(context) 
        {
            Initialize();
        }

        public Button Button { get; set; }
        public cyleTec.DomainModels.Commerce.Table Data { get; set; }
        public LinearLayout LinearLayout { get; set; }

        /// <summary>
        /// Resolved from the container on every access rather than stored, so each read asks the
        /// container again.
        /// </summary>
        public OrderViewModel OrderViewModel
        {
            get { return Container.Current.Resolve<OrderViewModel>(); }
        }

        public CommerceAppSettings CommerceAppSettings
        {
            get { return Container.Current.Resolve<CommerceAppSettings>(); }
        }

        public AppViewModel AppViewModel { get { return Container.Current.Resolve<AppViewModel>(); } }

        public TextView TableCapacityLabel { get; set; }
        public TableLayout TableLayout { get; set; }
        public AutoResizeTextView TableNameLabel { get; set; }
        public LinearLayout BackgroundLayout { get; set; }

        /// <summary>
        /// Subscribes at construction time, before Data exists, which is why the handler returns
        /// early while Data is null.
        /// </summary>
        void Initialize()
        {
            OrderViewModel.PropertyChanged += OrderViewModel_PropertyChanged;
        }

        private void OrderViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only check-in timer ticks are handled; every other property change is ignored. The
            // text is built exactly as at the end of GenerateView, e.g. alias "T5" and duration
            // "00:12" give "T5 - 00:12", and with the setting off or no duration it is just "T5".
            if (e.PropertyName == "CheckInTimer")
            {
                if (Data == null)
                    return;

                var newName = Data.TablePropertiesModel.Alias;
                if (CommerceAppSettings.GeneralSettings.ShowCheckInDuration && !string.IsNullOrEmpty(Data.CheckInDuration))
                    newName += " - " + Data.CheckInDuration;

                // A null alias leaves the label as it was, even when a duration exists.
                if (TableNameLabel != null && Data.TablePropertiesModel.Alias != null)
                    TableNameLabel.Text = newName;
            }
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // Forwards this tile's table to the owning layout; TableLayout must have been assigned
            // before the first click or this throws.
            TableLayout.HandleClick(Data);
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching both handlers stops the view model from keeping a disposed widget
            // reachable through its event delegate.
            OrderViewModel.PropertyChanged -= OrderViewModel_PropertyChanged;

            if (Button != null)
                Button.Click -= Button_Click;

            base.Dispose(disposing);
        }

        public void GenerateView()
        {
            // Margin of 2 dp around the content layer and 8 dp of padding around the name label,
            // converted to pixels for the current screen density.
            var padding = AndroidUtility.ConvertDpToPixel(2);
            var minWidth = AndroidUtility.ConvertDpToPixel(8);

            LinearLayout = new LinearLayout(Context);
            var llLayoutParams = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
            {
                Gravity = GravityFlags.Center
            };
            llLayoutParams.SetMargins(padding, padding, padding, padding);
            var layoutParameter = llLayoutParams;
            var backgroundParam = new FrameLayout.LayoutParams(FrameLayout.LayoutParams.MatchParent, FrameLayout.LayoutParams.MatchParent)
            {
                Gravity = GravityFlags.Center
            };

            LinearLayout.Orientation = Orientation.Vertical;
            LinearLayout.LayoutParameters = layoutParameter;
            LinearLayout.SetGravity(GravityFlags.Center);

            BackgroundLayout = new LinearLayout(Context)
            {
                LayoutParameters = backgroundParam
            };


            TableNameLabel = new AutoResizeTextView(Context);
            TableNameLabel.SetTextColor(Color.Black);
            TableNameLabel.TextSize = 16;
            TableNameLabel.SetPadding(minWidth, minWidth, minWidth, minWidth);

            TableCapacityLabel = new TextView(Context);
            TableCapacityLabel.SetTextColor(Color.Black);

            var textViewLayoutParam = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.WrapContent, LinearLayout.LayoutParams.WrapContent);
            TableCapacityLabel.LayoutParameters = textViewLayoutParam;

            var gridLayoutParams = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent)
            {
                Weight = 1f,
            };
            TableNameLabel.LayoutParameters = textViewLayoutParam;
            TableNameLabel.SetSingleLine(true);
            // Two weighted spacers share the leftover height equally around the wrap-content name
            // label, so the name sits in the vertical center and the capacity label is centered in
            // the upper spacer. Both spacers reuse the same layout params object.
            var linearLayout = new LinearLayout(Context)
            {
                LayoutParameters = gridLayoutParams
            };
            linearLayout.AddView(TableCapacityLabel);
            linearLayout.SetGravity(GravityFlags.Center);

            var linearLayout1 = new LinearLayout(Context)
            {
                LayoutParameters = gridLayoutParams
            };

            LinearLayout.AddView(linearLayout);
            LinearLayout.AddView(TableNameLabel);
            LinearLayout.AddView(linearLayout1);

            // FrameLayout draws later children on top, so the order is background, then content,
            // then the full-size button added below, which covers everything and receives every
            // touch.
            AddView(BackgroundLayout);
            AddView(LinearLayout);

            Button = new Button(Context);
            var @params = new FrameLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            Button.LayoutParameters = @params;

            // Requires Data to be set before this call. Round tables get a rounded background
            // drawable and a rounded ripple; other shapes leave BackgroundLayout without a
            // drawable.
            if (Data.TablePropertiesModel.Type == "round")
            {
                BackgroundLayout.SetBackgroundResource(Resource.Drawable.rounded_accent2);
                Button.SetBackgroundResource(Resource.Drawable.ripple_rounded);
                LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector_circle);
            }
            else
            {
                Button.SetBackgroundResource(Resource.Drawable.ripple_transparent);
                LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector);
            }

            AddView(Button);
            Button.Click += Button_Click;
            var tableName = Data.TablePropertiesModel.Alias;
            if (CommerceAppSettings.GeneralSettings.ShowCheckInDuration && !string.IsNullOrEmpty(Data.CheckInDuration))
                tableName += " - " + Data.CheckInDuration;

            if (TableNameLabel != null && Data.TablePropertiesModel.Alias != null)
                TableNameLabel.Text = tableName;
        }

        public void RefreshBinding()
        {
            // First pass picks the drawables from shape and from whether the first order has had a
            // bill printed; a print bill count above zero selects the bill variants. Later blocks
            // may tint or recolor these.
            if (Data.Orders != null && Data.Orders.Count > 0)
            {
                var order = Data.Orders.FirstOrDefault();
                if (Data.TablePropertiesModel.Type == "round")
                {
                    if (order.MetaFieldsModel.PrintBillCount > 0)
                    {
                        BackgroundLayout.SetBackgroundResource(Resource.Drawable.rounded_print_bill);
                        LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector_circle_bill);
                    }
                    else
                    {
                        BackgroundLayout.SetBackgroundResource(Resource.Drawable.rounded_accent2);
                        LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector_circle);
                    }
                }
                else
                {
                    if (order.MetaFieldsModel.PrintBillCount > 0)
                    {
                        LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector_print_bill);
                    }
                    else
                    {
                        LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector);
                    }
                }
            }
            else if (Data.TablePropertiesModel.Type == "round")
            {
                BackgroundLayout.SetBackgroundResource(Resource.Drawable.rounded_accent2);
                LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector_circle);
            }
            else
            {
                LinearLayout.SetBackgroundResource(Resource.Drawable.table_layout_background_selector);
            }
            // Tables with orders use white text to contrast with the occupied background and black
            // text otherwise.
            if (Data.Orders != null && Data.Orders.Count > 0)
            {
                TableNameLabel.SetTextColor(Color.White);
                TableCapacityLabel.SetTextColor(Color.White);

                var totalPax = 0;

                foreach (var order in Data.Orders)
                {
                    // Finds the person count inside the raw metadata text by plain substring
                    // search; 22 is the length of the search pattern, so a miss (index -1) becomes
                    // 21 and fails the check below, while a hit points at the first character of
                    // the value.
                    var personNumberIndex = order.MetaFields.IndexOf("\"NumberOfPersonText\":\"", StringComparison.Ordinal) + 22;
                    if (personNumberIndex >= 22)
                    {
                        int personNumberLength = 0;
                        var c = personNumberIndex < order.MetaFields.Length ? order.MetaFields[personNumberIndex] : ' ';

                        // Reads the leading digits, as in "4 Persons".
                        // Collection stops at the first non-digit character or the end of the text.
                        while (c >= '0' && c <= '9')
                        {
                            personNumberLength++;
                            c = personNumberIndex + personNumberLength < order.MetaFields.Length ? order.MetaFields[personNumberIndex + personNumberLength] : ' ';
                        }

                        // Example: metadata containing "NumberOfPersonText":"4 Persons" reads the
                        // digits "4" and adds 4; a value with no leading digit adds 0. A digit run
                        // too large for an int makes Convert.ToInt32 throw.
                        var personNumberString = order.MetaFields.Substring(personNumberIndex, personNumberLength);
                        var personNumber = personNumberLength > 0 ? Convert.ToInt32(personNumberString) : 0;

                        totalPax = totalPax + personNumber;
                    }
                }

                // Shows seated guests against table capacity, e.g. orders with 4 and 2 persons at
                // an 8-seat table give "6/8".
                if (TableCapacityLabel != null)
                    TableCapacityLabel.Text = totalPax.ToString() + "/" + Data.TablePropertiesModel.PaxNumber.ToString();
            }
            else 
            {
                TableCapacityLabel.SetTextColor(Color.Black);
                TableNameLabel.SetTextColor(Color.Black);
                if (TableCapacityLabel != null)
                    TableCapacityLabel.Text = Data.TablePropertiesModel.PaxNumber.ToString(CultureInfo.InvariantCulture);
            }

            if (AppViewModel.SeatedListVisible)
            {
                // Clears any reservation tint left from the upcoming list mode so the content
                // drawable shows its own colors.
                LinearLayout.BackgroundTintList = null;

                if (Data.Orders != null && Data.Orders.Count > 0)
                {
                    if (BackgroundLayout != null)
                    {
                        // The color comes from the first order only. Round tables are tinted so
                        // the rounded drawable keeps its shape, while other shapes get a plain
                        // color fill, since they have no drawable to tint.
                        Intersoft.Fensalix.Drawing.Color tableColor = new SavedCartStatusConverter().GetColor(Data.Orders.FirstOrDefault(), false);
                        if (Data.TablePropertiesModel.Type == "round")
                            BackgroundLayout.BackgroundTintList = ColorStateList.ValueOf(Color.Argb((int)tableColor.A, (int)tableColor.R, (int)tableColor.G, (int)tableColor.B));
                        else
                            BackgroundLayout.SetBackgroundColor(Color.Argb((int)tableColor.A, (int)tableColor.R, (int)tableColor.G, (int)tableColor.B));
                    }
                }
                else
                {
                    if (BackgroundLayout != null)
                    {
                        if (Data.TablePropertiesModel.Type == "round")
                            BackgroundLayout.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                        else
                            BackgroundLayout.SetBackgroundColor(Color.Transparent);
                    }
                }
            }
            else if (AppViewModel.UpcomingListVisible)
            {
                // In upcoming mode the order color is dropped and reservation is shown instead by
                // tinting the content layer with a fixed opaque color; unreserved tables lose the
                // tint.
                if (Data.TablePropertiesModel.Type == "round")
                    BackgroundLayout.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                else
                    BackgroundLayout.SetBackgroundColor(Color.Transparent);

                if (Data.IsReserved)
                    LinearLayout.BackgroundTintList = ColorStateList.ValueOf(Color.Argb(255, 255, 192, 0));
                else
                    LinearLayout.BackgroundTintList = null;
            }

            // Copies the table's selection flag to the view's selected state, which drives the
            // selector drawables, and skips the assignment when it already matches.
            if (Selected != Data.IsSelected)
                Selected = Data.IsSelected;
        }
    }
}
