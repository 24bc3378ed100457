/*
 * Shows payment type groups as a tappable grid. Each cell shows the group's name and an icon
 * picked from its ImageSource file name. The constructor that takes a TransactionViewModel keeps
 * it under two properties. OnViewCreated then hands both to the view model, and Dispose detaches
 * them again. For the Gridless view mode, OnViewCreated replaces the layout manager with a
 * GridLayoutManager whose span size comes from the item count. The nested adapter sizes each cell
 * from the fragment's current view height. OnViewHolderCreated caches a holder's label and icon
 * views under string keys, and OnBindViewHolder fills them.
 */
namespace pelleNor.Android.Fragments
{
    using Intersoft.Fensalix.Android.v7;
    using Resource = pelleNor.Android.Resource;
    using Intersoft.Fensalix.Data;
    using Intersoft.Fensalix.Android;
    using Intersoft.Fensalix.ViewModels;
    using System;
    using System.Linq;
    using global::Android.Support.V4.Widget;
    using global::Android.Support.V7.Widget;
    using global::Android.Support.V7.Widget.Helper;
    using global::Android.Views;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Graphics;
    using global::Android.Support.V7.App;
    using global::Android.Util;
    using global::Android.Widget;
    using global::Android.Graphics.Drawables;
    using cyleTec;
    using cyleTec.Models;
    using cyleTec.ViewModels;
    using Intersoft.Fensalix;

    [ImportBinding(typeof(cyleTec.PaymentTypeGroupBindingProvider))]
    public class PaymentTypeGroupFragment : GridViewFragment<PaymentTypeGroupViewModel>
    {
        #region Constructors

        public PaymentTypeGroupFragment()
            : base()
        {

        }

        public PaymentTypeGroupFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {

        }

        /// <summary>
        /// Stores the same instance as both the full and the partial transaction view model;
        /// OnViewCreated later copies both into the view model.
        /// </summary>
        public PaymentTypeGroupFragment(TransactionViewModel viewModel)
            : base()
        {
            TransactionViewModel = viewModel;
            PartialTransactionViewModel = viewModel;
        }
        #endregion // Constructors

        /// <summary>
        /// Zero is returned as the empty-view container id.
        /// </summary>
        protected override int EmptyViewContainerId
        {
            get
            {
                return 0;
            }
        }

        #region Properties

        /// <summary>
        /// The view model's references to the transaction view models are cleared before the base
        /// disposal runs, and this fragment's own references are cleared after it.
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

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.PaymentItemTemplateView;
            }
        }

        public TransactionViewModel PartialTransactionViewModel { get; set; }
        public TransactionViewModel TransactionViewModel { get; set; }
        public ViewMode ViewMode { get; set; }

        /// <summary>
        /// Resolved from the application container on every read rather than cached.
        /// </summary>
        public CommerceAppSettings CommerceAppSettings
        {
            get
            {
                return Intersoft.AppFramework.Container.Current.Resolve<CommerceAppSettings>();
            }
        }

        #endregion //Properties

        /// <summary>
        /// EnableGrouping is set before base.Initialize, and the remaining options after it.
        /// ColumnSize 4 is the default that OnViewCreated may replace in Gridless mode.
        /// </summary>
        protected override void Initialize()
        {
            EnableGrouping = false;
            base.Initialize();
            ColumnSize = 4;
            InteractionMode = ListViewInteraction.ItemTap;
            EditingOptions = EditingOptions.Delete;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();
            var count = Math.Max((int)Math.Ceiling(Convert.ToDouble(ViewModel.Items.Count) / 2), 4);

            // Only Gridless mode gets the computed span; other modes keep the ColumnSize set in
            // Initialize.
            if (ViewMode == ViewMode.Gridless)
                SetColumnSize(count);

            ViewModel.TransactionViewModel = TransactionViewModel;
            // When HideQuickCash is true, this writes through the transaction view model assigned
            // just above, so that view model must be non-null in that case.
            if (ViewModel.HideQuickCash)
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
        /// The Home/Up button is enabled only when the host is an AppCompatActivity that has a
        /// support action bar; otherwise nothing changes.
        /// </summary>
        protected override void OnViewInitialized()
        {
            base.OnViewInitialized();

            var activity = Activity as AppCompatActivity;
            if (activity != null && (activity.SupportActionBar != null))
            {
                activity.SupportActionBar.SetHomeButtonEnabled(true);
                activity.SupportActionBar.SetDisplayHomeAsUpEnabled(true);
            }
        }

        /// <summary>
        /// Builds a vertical, non-reversed grid with the given number of columns. The
        /// GridSpanSizeLookup gets the same span value so it can size cells against it.
        /// </summary>
        private void SetColumnSize(int span)
        {

            GridLayoutManager gridLayout = new GridLayoutManager(Activity, span,
                            GridLayoutManager.Vertical,
                            false);
            gridLayout.SetSpanSizeLookup(new GridSpanSizeLookup(RecyclerView, span));
            RecyclerView.SetLayoutManager(gridLayout);
        }

        /// <summary>
        /// Caches the label and icon under the keys "TextLabel" and "Icon", which OnBindViewHolder
        /// looks up. A layout that lacks either view simply gets no entry for it.
        /// </summary>
        protected override void OnViewHolderCreated(RecyclerViewHolder viewHolder)
        {
            base.OnViewHolderCreated(viewHolder);
            var view = viewHolder.ItemView;

            var label = view.FindViewById(Resource.Id.TextViewLabel) as TextView;
            var icon = view.FindViewById(Resource.Id.PaymentIcon) as ImageView;

            if (label != null)
                viewHolder.Views.Add("TextLabel", label);
            if (icon != null)
                viewHolder.Views.Add("Icon", icon);

        }

        protected override void OnBindViewHolder(OnBindViewHolderEventArgs eventArgs)
        {
            base.OnBindViewHolder(eventArgs);
            // Handled is set to true straight after the base call, even when the holder or its
            // item turns out to be null below.
            eventArgs.Handled = true;
            var viewHolder = eventArgs.ViewHolder;
            if (viewHolder != null)
            {
                // Items that are not PaymentTypeGroup instances are left unbound.
                var payTypeGroup = viewHolder.Item as PaymentTypeGroup;

                if (payTypeGroup != null)
                {

                    if (viewHolder.Views.ContainsKey("TextLabel"))
                    {
                        var labelView = viewHolder.Views["TextLabel"] as TextView;
                        if (labelView != null)
                            labelView.Text = payTypeGroup.Name;

                    }

                    if (viewHolder.Views.ContainsKey("Icon"))
                    {
                        var iconView = viewHolder.Views["Icon"] as ImageView;

                        if (iconView != null)
                        {
                            // Maps the group's ImageSource file name to a bundled drawable. The
                            // comparison is case-sensitive, and a null or unmatched name leaves
                            // the ImageView's current image unchanged.
                            switch (payTypeGroup.ImageSource)
                            {
                                case "Pay_Cash.png":
                                    iconView.SetImageResource(Resource.Drawable.Pay_Cash);
                                    break;

                                // This file name maps to the drawable with a different name,
                                // CyleTecPaySmallIcon.
                                case "CyleTecPayIcon.png":
                                    iconView.SetImageResource(Resource.Drawable.CyleTecPaySmallIcon);
                                    break;

                                case "Pay_CC.png":
                                    iconView.SetImageResource(Resource.Drawable.Pay_CC);
                                    break;

                                case "pay_Giftcard.png":
                                    iconView.SetImageResource(Resource.Drawable.pay_Giftcard);
                                    break;

                                case "Pay_Custom.png":
                                    iconView.SetImageResource(Resource.Drawable.Pay_Custom);
                                    break;
                                    case "ovo.jpg":
                                        iconView.SetImageResource(Resource.Drawable.ovo);
                                        break;
                                    case "Pay_yap.png":
                                        iconView.SetImageResource(Resource.Drawable.Pay_yap);
                                        break;
                                    case "Pay_gojek.png":
                                        iconView.SetImageResource(Resource.Drawable.Pay_gojek);
                                        break;
                                    case "uv.png":
                                        iconView.SetImageResource(Resource.Drawable.uv);
                                        break;
                                    case "tada.png":
                                        iconView.SetImageResource(Resource.Drawable.tada);
                                        break;
                                    case "dana.png":
                                        iconView.SetImageResource(Resource.Drawable.dana);
                                        break;
                                    case "linkaja.png":
                                        iconView.SetImageResource(Resource.Drawable.linkaja);
                                        break;
                                    case "iconqris.png":
                                        iconView.SetImageResource(Resource.Drawable.iconqris);
                                        break;
                                    case "edc_mandiri.png":
                                        iconView.SetImageResource(Resource.Drawable.edc_mandiri);
                                        break;
                            }
                        }
                    }

                }
            }

        }

        /// <summary>
        /// Adapter used by InitializeAdapter. It keeps a reference to the fragment so it can read
        /// the fragment's activity and view height while creating holders.
        /// </summary>
        public class PaymentTypeGroupRecyclerViewAdapter : RecyclerViewAdapter
        {
            public PaymentTypeGroupRecyclerViewAdapter(PaymentTypeGroupFragment fragment, RecyclerViewAdapterOptions options) : base(fragment, options)
            {
                PaymentTypeGroupFragment = fragment;
                UseSimplifiedViewHolder = true;
            }

            protected PaymentTypeGroupRecyclerViewAdapter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
                UseSimplifiedViewHolder = true;
            }

            public PaymentTypeGroupFragment PaymentTypeGroupFragment { get; set; }

            /// <summary>
            /// The fragment reference is cleared only after the base disposal has run.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                base.Dispose(disposing);
                PaymentTypeGroupFragment = null;
            }




            public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            {
                var viewHolder = base.OnCreateViewHolder(parent, viewType) as RecyclerViewHolder;
                if (viewHolder != null)
                {
                    var activity = PaymentTypeGroupFragment.Activity;
                    // Read when each holder is created, so cells follow the fragment view's
                    // current height. Before layout that height is 0, which makes the computed
                    // cell height negative.
                    var screenHeight = PaymentTypeGroupFragment.View.Height;
                    var buttonHeight = activity.GetDimension(Resource.Dimension.button_height);
                    var buttonMargin = activity.GetDimension(Resource.Dimension.small_margin);
                    // Cell height is half the view height minus two button heights and one small
                    // margin. For example, a height of 1200 with button_height 80 and small_margin
                    // 8 gives 600 - 160 - 8 = 432; the cast then truncates any fraction.
                    var itemLayoutHeight = (int)(screenHeight / 2 - (buttonHeight * 2) - buttonMargin);

                    // The height is applied only when the item layout contains ParentLayoutId;
                    // otherwise the holder keeps its inflated size.
                    var layout = viewHolder.ContentView.FindViewById<LinearLayout>(Resource.Id.ParentLayoutId);
                    if (layout != null)
                    {
                        var layoutParams = layout.LayoutParameters;
                        layoutParams.Height = itemLayoutHeight;
                        layout.LayoutParameters = layoutParams;
                    }
                }

                return viewHolder;
            }
        }

        /// <summary>
        /// Chooses how many grid columns each position occupies. Positions whose view type is
        /// ListViewItemType.Item take the whole Span, and every other view type takes one column.
        /// </summary>
        internal class GridSpanSizeLookup : GridLayoutManager.SpanSizeLookup
        {
            internal GridSpanSizeLookup(Intersoft.Fensalix.Android.v7.Controls.RecyclerView recyclerView, int span)
            {
                RecyclerView = recyclerView;
                Span = span;
            }

            /// <summary>
            /// Read afresh from the RecyclerView on each call, and null when no RecyclerView was
            /// given.
            /// </summary>
            private RecyclerView.Adapter Adapter
            {
                get
                {
                    if (RecyclerView != null)
                        return RecyclerView.GetAdapter();
                    return null;
                }
            }

            private Intersoft.Fensalix.Android.v7.Controls.RecyclerView RecyclerView { get; set; }
            private int Span { get; set; }
            public override int GetSpanSize(int position)
            {
                // With a Span of 5, an Item row returns 5 and fills a full row, while any other
                // view type returns 1.
                if (Adapter.GetItemViewType(position) == (int)ListViewItemType.Item)
                {
                    return Span;
                }
                else
                {
                    return 1;
                }
            }
        }
    }
}
