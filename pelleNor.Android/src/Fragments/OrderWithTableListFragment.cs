/*
 * Presents a searchable, ungrouped list as a dialog that dismisses on tap, with flat
 * subtitle-right cells, separators and single choice on click. Both constructors configure the
 * presenter, so the options apply after either managed or JNI-based creation. Tablets also get a
 * fixed landscape content size of 500 by 250.
 */
using System;

using System.Drawing;

using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Android.Support.V4.App;
using Android.Support.V7.Widget;

using Intersoft.Fensalix;
using Intersoft.Fensalix.Android;
using Intersoft.Fensalix.Android.v7;

using cyleTec.ViewModels;
using Android.Graphics;

namespace pelleNor.Android.Fragments
{
    [ImportBinding(typeof(cyleTec.Core.BindingProviders.ExpressSavedCartBindingProvider))]
    public partial class OrderWithTableListFragment : SearchableRecyclerViewFragment<OrderWithTableListViewModel>
    {
        #region Constructors
        /// <summary>
        /// Presenter options are applied at construction, before the fragment is shown.
        /// </summary>
        public OrderWithTableListFragment()
            : base()
        {
            this.InitializePresenter();
        }

        /// <summary>
        /// Used when the runtime rebuilds the fragment from a Java handle. The presenter setup is
        /// repeated so the dialog behaves the same either way.
        /// </summary>
        public OrderWithTableListFragment(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }
        #endregion

        #region Properties

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.SearchableDialogPlainMenu; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.OrderWithTableListCell; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Multiple selection on click is combined with a single-choice mode, so taps select one
        /// item at a time.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            EnableGrouping = false;
            this.InteractionMode = ListViewInteraction.MultipleSelectionOnClick;
            this.ChoiceInputMode = ChoiceInputMode.SingleComplex;

            CellStyle = CellStyle.FlatSubtitleRight;

            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            // DismissOnTap is true on every device kind. Only the landscape size depends on being
            // a tablet.
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }

        #endregion

    }

}
