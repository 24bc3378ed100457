/*
 * Shows payment type groups as a grid of tiles, each with a name and an icon picked from the
 * group's image file name. The constructor takes a transaction view model, OnViewCreated hands it
 * to the fragment's own view model, and Dispose clears it on both sides. In select mode the column
 * count comes from the item count, and a span lookup lets view type 0 fill a whole row. The nested
 * adapter sets each tile's height from the fragment view's current height when a view holder is
 * created.
 */
using System;
using System.Linq;
using cyleTec.ViewModels;
using Intersoft.Fensalix;
using Intersoft.Fensalix.UI;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Services.Connectivity;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Support.V7.App;
using Android.Widget;
using Android.Graphics;
using Intersoft.AppFramework;
using Android.Support.V7.Widget;
using Intersoft.Fensalix.Android.v7;
using cyleTec;
using cyleTec.Models;

namespace cymeTia.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeGroupBindingProvider))]
    public class PaymentTypeGroupFragment
        :GridViewFragment<PaymentTypeGroupViewModel>
    {
        public PaymentTypeGroupFragment()
        {
        }

        public PaymentTypeGroupFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The same instance serves as both the full and the partial transaction. Neither reaches
        /// ViewModel until OnViewCreated copies them across.
        /// </summary>
        public PaymentTypeGroupFragment(TransactionViewModel viewModel)
        {
            TransactionViewModel = viewModel;
            PartialTransactionViewModel = viewModel;
        }

        protected override int EmptyViewContainerId => 0;

        /// <summary>
        /// ViewModel's references are cleared before base.Dispose runs, while ViewModel is still
        /// read here. The fragment's own copies are cleared only after the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (ViewModel != null)
            {
                ViewModel.TransactionViewModel = null;
                ViewModel.PartialTransactionViewModel = null;
            }

            base.Dispose(disposing);
            
            TransactionViewModel = null;
            PartialTransactionViewModel = null;
        }

        protected override int ItemLayoutId => Resource.Layout.cell_payment_type_expressmobile;

        /// <summary>
        /// ViewModel only receives these two in OnViewCreated, so setting them after the view
        /// exists does not update the view model.
        /// </summary>
        public TransactionViewModel PartialTransactionViewModel { get; set; }
        public TransactionViewModel TransactionViewModel { get; set; }

        /// <summary>
        /// Only ViewMode.Select changes the column layout, in OnViewCreated; any other mode keeps
        /// the ColumnSize of 4 set in Initialize.
        /// </summary>
        public ViewMode ViewMode { get; set; }

        /// <summary>
        /// Resolved from the container on every read and never cached in the fragment.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings => Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();

        /// <summary>
        /// EnableGrouping is set before base.Initialize runs, while the column count, interaction
        /// mode and editing options are set after it.
        /// </summary>
        protected override void Initialize()
        {
            EnableGrouping = false;
            base.Initialize();
            ColumnSize = 4;
            InteractionMode = ListViewInteraction.None;
            EditingOptions = EditingOptions.Delete;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Picks enough columns for the items to fit in two rows, with at least 4. For example,
            // 5 items give ceil(2.5) = 3, raised to 4; 10 items give 5; 0 items give 4.
            var max = Math.Max((int)Math.Ceiling(Convert.ToDouble(ViewModel.Items.Count) / 2), 4);
            if (ViewMode == ViewMode.Select)
                 SetColumnSize(max);

            // This must be assigned before the HideQuickCash check, because that check reads
            // ViewModel.TransactionViewModel rather than the fragment property.
            ViewModel.TransactionViewModel = TransactionViewModel;
            if (ViewModel.HideQuickCash && ViewModel.TransactionViewModel != null)
            {
                ViewModel.TransactionViewModel.QuickCashVisible = false;
            }
            ViewModel.PartialTransactionViewModel = PartialTransactionViewModel;          
        }

        public override RecyclerViewAdapter InitializeAdapter(RecyclerViewAdapterOptions adapterOptions)
        {
            return new PaymentTypeGroupRecyclerViewAdapter(this, adapterOptions);
        }

        /// <summary>
        /// Turns on the action bar's home/up button, but only when the host is an AppCompatActivity
        /// that has a support action bar; otherwise nothing changes.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            var activity = Activity as AppCompatActivity;

            if (activity != null)
            {
                if (activity.SupportActionBar != null)
                {
                    activity.SupportActionBar.SetHomeButtonEnabled(true);
                    activity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                }
            }
        }

        /// <summary>
        /// Swaps in a vertical grid layout manager with span columns. It gives the span lookup the
        /// same count, so view type 0 items fill exactly one row.
        /// </summary>
        void SetColumnSize(int span)
        {
            var gridlayout = new GridLayoutManager(Activity, span, (int)global::Android.Widget.Orientation.Vertical, reverseLayout: false);
            gridlayout.SetSpanSizeLookup(new GridSpanSizeLookup(RecyclerView, span));

            RecyclerView.SetLayoutManager(gridlayout, replace: false);
        }

        /// <summary>
        /// Stores the label and icon under the keys "TextLabel" and "Icon", so OnBindViewHolder can
        /// reach them without searching the item view each time. A view missing from the layout is
        /// not added, and binding checks each key before use.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);

            var itemView = viewHolder.ItemView;

            var textLabel = itemView.FindViewById(Resource.Id.paymentname) as TextView;
            var icon = itemView.FindViewById(Resource.Id.paymenticon) as ImageView;

            if (textLabel != null)
                viewHolder.Views.Add("TextLabel", textLabel);

            if (icon != null)
                viewHolder.Views.Add("Icon", icon);
        }

        /// <summary>
        /// Only PaymentTypeGroup items are filled in here; any other item keeps whatever the base
        /// bind produced.
        /// </summary>
        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);

            eventArgs.Handled = true;

            var holder = eventArgs.ViewHolder;
            if (holder != null)
            {
                var item = holder.Item as PaymentTypeGroup;
                if (item != null)
                {
                    if (holder.Views.ContainsKey("TextLabel"))
                    {
                        var textLabel = holder.Views["TextLabel"] as TextView;
                        if (textLabel != null)
                        {
                            textLabel.Text = item.Name;
                        }
                    }

                    if (holder.Views.ContainsKey("Icon"))
                    {
                        var icon = holder.Views["Icon"] as ImageView;
                        if (icon != null)
                        {
                            // The match is exact and case-sensitive on the file name. An unknown
                            // name falls to default and leaves the ImageView as it was.
                            switch (item.ImageSource)
                            {
                                case "Pay_Cash.png":
                                    icon.SetImageResource(Resource.Drawable.Pay_Cash);
                                    break;
                                case "CyleTecPayIcon.png":
                                    icon.SetImageResource(Resource.Drawable.CreditCard);
                                    break;
                                case "Pay_CC.png":
                                    icon.SetImageResource(Resource.Drawable.paygateway);
                                    break;
                                case "pay_Giftcard.png":
                                    icon.SetImageResource(Resource.Drawable.pay_Giftcard);
                                    break;
                                case "Pay_Custom.png":
                                    icon.SetImageResource(Resource.Drawable.paycustome);
                                    break;
                                case "ovo.jpg":
                                    icon.SetImageResource(Resource.Drawable.OVO);
                                    break;
                                case "Pay_yap.png":
                                    icon.SetImageResource(Resource.Drawable.paypt2Ic);
                                    break;
                                case "Pay_gojek.png":
                                    icon.SetImageResource(Resource.Drawable.pay_gojek);
                                    break;
                                case "uv.png":
                                    icon.SetImageResource(Resource.Drawable.UV);
                                    break;
                                case "tada.png":
                                    icon.SetImageResource(Resource.Drawable.TADA);
                                    break;
                                case "dana.png":
                                    icon.SetImageResource(Resource.Drawable.DANA);
                                    break;
                                case "linkaja.png":
                                    icon.SetImageResource(Resource.Drawable.LinkAjaIcon);
                                    break;
                                case "iconqris.png":
                                    icon.SetImageResource(Resource.Drawable.qris);
                                    break;
                                case "edc_mandiri.png":
                                    icon.SetImageResource(Resource.Drawable.edcatmbankmandiri);
                                    break;
                                case "yukk.png":
                                    icon.SetImageResource(Resource.Drawable.yukk);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps a reference to the owning fragment so it can read the fragment's activity and view
        /// height when sizing tiles.
        /// </summary>
        public class PaymentTypeGroupRecyclerViewAdapter
            : RecyclerViewAdapter
        {
            public PaymentTypeGroupRecyclerViewAdapter(PaymentTypeGroupFragment fragment, RecyclerViewAdapterOptions options)
                : base(fragment, options)
            {
                PaymentTypeGroupFragment = fragment;
                // Both constructors set UseSimplifiedViewHolder, so an adapter rebuilt from a Java
                // handle creates holders the same way.
                UseSimplifiedViewHolder = true;
            }

            /// <summary>
            /// Built from a Java handle, this constructor does not set PaymentTypeGroupFragment.
            /// </summary>
            protected PaymentTypeGroupRecyclerViewAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
                UseSimplifiedViewHolder = true;
            }

            public PaymentTypeGroupFragment PaymentTypeGroupFragment { get; set; }

            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                PaymentTypeGroupFragment = null;
            }

            /// <summary>
            /// Cell height is half the fragment view's height, minus two keyboard item heights,
            /// minus the bottom margin. For example, a view 1001 px high halves to 500 in integer
            /// division. With dimensions of 40 and 20 that gives 500 − 80 − 20 = 400, truncated to
            /// int.
            /// </summary>
            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var viewHolder = base.OnCreateViewHolder(parent, viewType) as RecyclerViewHolder;

                if (viewHolder != null)
                {
                    var activity = PaymentTypeGroupFragment.Activity;
                    var height = PaymentTypeGroupFragment.View.Height;
                    var marginHeight = activity.GetDimension(Resource.Dimension.keyboard_item_height);
                    var marginBottom = activity.GetDimension(Resource.Dimension.keyboard_margin_bottom);

                    var cellHeight = (int)((height) / 2 - (marginHeight * 2) - marginBottom);
                    // A layout without a paymentTile view keeps its own height.
                    var tileLayout = viewHolder.ContentView.FindViewById<LinearLayout>(Resource.Id.paymentTile);
                    if (tileLayout != null)
                    {
                        var layoutParams = tileLayout.LayoutParameters;
                        layoutParams.Height = cellHeight;
                        tileLayout.LayoutParameters = layoutParams;
                    }
                }

                return viewHolder;
            }
        }

        /// <summary>
        /// Tells the grid how many columns each position takes: items of view type 0 take all Span
        /// columns and every other type takes one. With Span 5, a type 0 item sits alone on its
        /// row.
        /// </summary>
        internal class GridSpanSizeLookup
            : GridLayoutManager.SpanSizeLookup
        {
            internal GridSpanSizeLookup(Intersoft.Fensalix.Android.v7.Controls.RecyclerView recyclerView, int span)
            {
                RecyclerView = recyclerView;
                Span = span;
            }

            /// <summary>
            /// Fetched from the recycler view on every call, so it follows whichever adapter is
            /// attached at that moment.
            /// </summary>
            RecyclerView.Adapter Adapter
            {
                get
                {
                    if (RecyclerView != null)
                        return RecyclerView.GetAdapter();

                    return null;
                }
            }

            Intersoft.Fensalix.Android.v7.Controls.RecyclerView RecyclerView { get; set; }

            int Span { get; set; }

            public override int GetSpanSize(int position)
            {
                var itemViewType = Adapter.GetItemViewType(position);
                if (itemViewType == 0)
                    return Span;

                return 1;
            }
        }
    }
}
